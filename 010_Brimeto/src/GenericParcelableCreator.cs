/*
 * Adapts a caller-supplied delegate into an Android parcelable creator, so each unparcel call runs
 * that delegate and array requests get typed arrays of T.
 */
using System;
using Android.OS;
using Java.Lang;
using Parcel = Android.OS.Parcel;

public class GenericParcelableCreator<T> : Java.Lang.Object, Android.OS.IParcelableCreator
    where T: Java.Lang.Object, new()
{
    private readonly Func<Parcel, T> createFromParcelFunc;

    public GenericParcelableCreator(Func<Parcel, T> createFromParcelFunc)
    {
        this.createFromParcelFunc = createFromParcelFunc;
    }
    public Java.Lang.Object CreateFromParcel(Parcel parcel)
    {
        return this.createFromParcelFunc(parcel);
    }
    public Java.Lang.Object[] NewArray(int size)
    {
        // Every element starts null; the delegate is not called here.
        return new T[size];
    }
}
