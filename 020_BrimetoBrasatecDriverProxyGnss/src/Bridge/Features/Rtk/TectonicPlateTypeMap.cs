/*
 * Defines a one-to-one table between the public tectonic plate enum and the wrapper's proxy enum,
 * which Fill populates with one Add per plate; the MappingTable base provides key-to-value and
 * value-to-key lookups, as the sensitivity map uses them.
 */
namespace Brimeto.Brasatec.DriverProxy.Gnss.Bridge.Features.Rtk
{
    /// <summary>
    /// The class passes itself as the first type argument of MappingTable, with the public enum as
    /// the key type and the proxy enum as the value type.
    /// </summary>
    public class TectonicPlateTypeMap : DriverCommon.MappingTable<TectonicPlateTypeMap, Interfaces.Gnss.Rtk.TectonicPlate, Wrapper.TectonicPlateProxy>
    {
        /// <summary>
        /// A plate added to either enum needs a matching Add here, otherwise it has no entry in
        /// this table.
        /// </summary>
        protected override void Fill()
        {
            // All 57 pairs match a public name with the proxy member carrying the same name after
            // the TectonicPlate_ prefix, except Arabian.
            Add(Interfaces.Gnss.Rtk.TectonicPlate.AegeanSea, Wrapper.TectonicPlateProxy.TectonicPlate_AegeanSea);
            Add(Interfaces.Gnss.Rtk.TectonicPlate.Altiplano, Wrapper.TectonicPlateProxy.TectonicPlate_Altiplano);
            Add(Interfaces.Gnss.Rtk.TectonicPlate.Amur, Wrapper.TectonicPlateProxy.TectonicPlate_Amur);
            Add(Interfaces.Gnss.Rtk.TectonicPlate.Anatolia, Wrapper.TectonicPlateProxy.TectonicPlate_Anatolia);
            Add(Interfaces.Gnss.Rtk.TectonicPlate.Antarctica, Wrapper.TectonicPlateProxy.TectonicPlate_Antarctica);
            // The public name Arabian pairs with the proxy member ending in Arabia; because the
            // names differ, this pairing cannot be inferred from the naming pattern and has to be
            // kept by hand.
            Add(Interfaces.Gnss.Rtk.TectonicPlate.Arabian, Wrapper.TectonicPlateProxy.TectonicPlate_Arabia);
            Add(Interfaces.Gnss.Rtk.TectonicPlate.Australia, Wrapper.TectonicPlateProxy.TectonicPlate_Australia);
            Add(Interfaces.Gnss.Rtk.TectonicPlate.BalmoralReef, Wrapper.TectonicPlateProxy.TectonicPlate_BalmoralReef);
            Add(Interfaces.Gnss.Rtk.TectonicPlate.BandaSea, Wrapper.TectonicPlateProxy.TectonicPlate_BandaSea);
            Add(Interfaces.Gnss.Rtk.TectonicPlate.BirdsHead, Wrapper.TectonicPlateProxy.TectonicPlate_BirdsHead);
            Add(Interfaces.Gnss.Rtk.TectonicPlate.Burma, Wrapper.TectonicPlateProxy.TectonicPlate_Burma);
            Add(Interfaces.Gnss.Rtk.TectonicPlate.Capricorn, Wrapper.TectonicPlateProxy.TectonicPlate_Capricorn);
            Add(Interfaces.Gnss.Rtk.TectonicPlate.Caribbean, Wrapper.TectonicPlateProxy.TectonicPlate_Caribbean);
            Add(Interfaces.Gnss.Rtk.TectonicPlate.Caroline, Wrapper.TectonicPlateProxy.TectonicPlate_Caroline);
            Add(Interfaces.Gnss.Rtk.TectonicPlate.Cocos, Wrapper.TectonicPlateProxy.TectonicPlate_Cocos);
            Add(Interfaces.Gnss.Rtk.TectonicPlate.ConwayReef, Wrapper.TectonicPlateProxy.TectonicPlate_ConwayReef);
            Add(Interfaces.Gnss.Rtk.TectonicPlate.Easter, Wrapper.TectonicPlateProxy.TectonicPlate_Easter);
            Add(Interfaces.Gnss.Rtk.TectonicPlate.Eurasia, Wrapper.TectonicPlateProxy.TectonicPlate_Eurasia);
            Add(Interfaces.Gnss.Rtk.TectonicPlate.Futuna, Wrapper.TectonicPlateProxy.TectonicPlate_Futuna);
            Add(Interfaces.Gnss.Rtk.TectonicPlate.Galapagos, Wrapper.TectonicPlateProxy.TectonicPlate_Galapagos);
            Add(Interfaces.Gnss.Rtk.TectonicPlate.India, Wrapper.TectonicPlateProxy.TectonicPlate_India);
            Add(Interfaces.Gnss.Rtk.TectonicPlate.JuanDeFuca, Wrapper.TectonicPlateProxy.TectonicPlate_JuanDeFuca);
            Add(Interfaces.Gnss.Rtk.TectonicPlate.JuanFernandez, Wrapper.TectonicPlateProxy.TectonicPlate_JuanFernandez);
            Add(Interfaces.Gnss.Rtk.TectonicPlate.Kermadec, Wrapper.TectonicPlateProxy.TectonicPlate_Kermadec);
            Add(Interfaces.Gnss.Rtk.TectonicPlate.Lwandle, Wrapper.TectonicPlateProxy.TectonicPlate_Lwandle);
            Add(Interfaces.Gnss.Rtk.TectonicPlate.Macquarie, Wrapper.TectonicPlateProxy.TectonicPlate_Macquarie);
            Add(Interfaces.Gnss.Rtk.TectonicPlate.Manus, Wrapper.TectonicPlateProxy.TectonicPlate_Manus);
            Add(Interfaces.Gnss.Rtk.TectonicPlate.Maoke, Wrapper.TectonicPlateProxy.TectonicPlate_Maoke);
            Add(Interfaces.Gnss.Rtk.TectonicPlate.Mariana, Wrapper.TectonicPlateProxy.TectonicPlate_Mariana);
            Add(Interfaces.Gnss.Rtk.TectonicPlate.MoluccaSea, Wrapper.TectonicPlateProxy.TectonicPlate_MoluccaSea);
            Add(Interfaces.Gnss.Rtk.TectonicPlate.Nazca, Wrapper.TectonicPlateProxy.TectonicPlate_Nazca);
            Add(Interfaces.Gnss.Rtk.TectonicPlate.NewHebrides, Wrapper.TectonicPlateProxy.TectonicPlate_NewHebrides);
            Add(Interfaces.Gnss.Rtk.TectonicPlate.Niuafoou, Wrapper.TectonicPlateProxy.TectonicPlate_Niuafoou);
            Add(Interfaces.Gnss.Rtk.TectonicPlate.NorthAmerica, Wrapper.TectonicPlateProxy.TectonicPlate_NorthAmerica);
            Add(Interfaces.Gnss.Rtk.TectonicPlate.NorthAndes, Wrapper.TectonicPlateProxy.TectonicPlate_NorthAndes);
            Add(Interfaces.Gnss.Rtk.TectonicPlate.NorthBismarck, Wrapper.TectonicPlateProxy.TectonicPlate_NorthBismarck);
            Add(Interfaces.Gnss.Rtk.TectonicPlate.Nubian, Wrapper.TectonicPlateProxy.TectonicPlate_Nubian);
            Add(Interfaces.Gnss.Rtk.TectonicPlate.Okhotsk, Wrapper.TectonicPlateProxy.TectonicPlate_Okhotsk);
            Add(Interfaces.Gnss.Rtk.TectonicPlate.Okinawa, Wrapper.TectonicPlateProxy.TectonicPlate_Okinawa);
            Add(Interfaces.Gnss.Rtk.TectonicPlate.Pacific, Wrapper.TectonicPlateProxy.TectonicPlate_Pacific);
            Add(Interfaces.Gnss.Rtk.TectonicPlate.Panama, Wrapper.TectonicPlateProxy.TectonicPlate_Panama);
            Add(Interfaces.Gnss.Rtk.TectonicPlate.PhilippineSea, Wrapper.TectonicPlateProxy.TectonicPlate_PhilippineSea);
            Add(Interfaces.Gnss.Rtk.TectonicPlate.Rivera, Wrapper.TectonicPlateProxy.TectonicPlate_Rivera);
            Add(Interfaces.Gnss.Rtk.TectonicPlate.Sandwich, Wrapper.TectonicPlateProxy.TectonicPlate_Sandwich);
            Add(Interfaces.Gnss.Rtk.TectonicPlate.Scotia, Wrapper.TectonicPlateProxy.TectonicPlate_Scotia);
            Add(Interfaces.Gnss.Rtk.TectonicPlate.Shetland, Wrapper.TectonicPlateProxy.TectonicPlate_Shetland);
            Add(Interfaces.Gnss.Rtk.TectonicPlate.SolomonSea, Wrapper.TectonicPlateProxy.TectonicPlate_SolomonSea);
            Add(Interfaces.Gnss.Rtk.TectonicPlate.Somalia, Wrapper.TectonicPlateProxy.TectonicPlate_Somalia);
            Add(Interfaces.Gnss.Rtk.TectonicPlate.SouthAmerica, Wrapper.TectonicPlateProxy.TectonicPlate_SouthAmerica);
            Add(Interfaces.Gnss.Rtk.TectonicPlate.SouthBismarck, Wrapper.TectonicPlateProxy.TectonicPlate_SouthBismarck);
            Add(Interfaces.Gnss.Rtk.TectonicPlate.Sunda, Wrapper.TectonicPlateProxy.TectonicPlate_Sunda);
            Add(Interfaces.Gnss.Rtk.TectonicPlate.Sur, Wrapper.TectonicPlateProxy.TectonicPlate_Sur);
            Add(Interfaces.Gnss.Rtk.TectonicPlate.Timor, Wrapper.TectonicPlateProxy.TectonicPlate_Timor);
            Add(Interfaces.Gnss.Rtk.TectonicPlate.Tonga, Wrapper.TectonicPlateProxy.TectonicPlate_Tonga);
            // Unknown gets its own pair like any named plate, so it is an ordinary entry in the
            // table.
            Add(Interfaces.Gnss.Rtk.TectonicPlate.Unknown, Wrapper.TectonicPlateProxy.TectonicPlate_Unknown);
            Add(Interfaces.Gnss.Rtk.TectonicPlate.Woodlark, Wrapper.TectonicPlateProxy.TectonicPlate_Woodlark);
            Add(Interfaces.Gnss.Rtk.TectonicPlate.Yangtze, Wrapper.TectonicPlateProxy.TectonicPlate_Yangtze);
        }
    }
}
