/*
 * Handles the result and loss of the remote service binding, and lists service file names that
 * match a regular expression. OnServiceConnected reports the start result to the connector, stores
 * the service, stops early if StopSession returns true, then creates and registers the callback
 * handler before running ReleaseConnection on the thread pool. Any failure on that path unbinds,
 * marks the sensor Disconnected and signals the connector as started. OnServiceDisconnected clears
 * the session fields and runs ReleaseHandlers in the background. FileNameEnumerator fetches the
 * list lazily on its first MoveNext and yields names matching Pattern.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using Com.Brimeto.Bluebottle.Remoteapi;
using com.brimeto.bluebottle.remoteapi.protocolbuffers;
using Brimeto.Licensing.V2;
using Brimeto.Brasatec.Connection;
using Brimeto.Brasatec.DriverCommon;

namespace Catalyst
{
	internal partial class CatalystSensor : SensorBase, Brimeto.Brasatec.ISensor2
	{
		/// <summary>
		/// Runs when the binding answers: on success the service is kept, the callback handler is
		/// registered, and the licence check and start run on the thread pool.
		/// </summary>
		internal async void OnServiceConnected(bool enabled, IBlueBottleService service)
		{
			// A refused binding only records a false start result and the Disconnected state;
			// SignalStarted is not called on this path.
			if (!enabled)
			{
				this.connector.SetStartResult(false);
				this.ConnectionState = ConnectionState.Disconnected;
				return;
			}
			this.connector.SetStartResult(true);
			this.blueBottleService = service;
			// When StopSession returns true the service is kept, but no callback handler is
			// created or registered.
			if (this.StopSession())
			{
				return;
			}
			// The callback field is set before RegisterCallback runs.
			this.callback = new CatalystCallbackHandler(this);
			try
			{
				this.RegisterCallback();
			}
			catch (Exception exception)
			{
				this.Logger.Error("CatalystSensor", exception, "Exception while Registering BB Callback", Array.Empty<object>());
				this.UnbindService();
				this.ConnectionState = ConnectionState.Disconnected;
				// The connector is signalled as started even though the sensor is now
				// Disconnected.
				this.connector.SignalStarted();
				return;
			}
			try
			{
				// An exception from ReleaseConnection is rethrown by the await, which sends it to
				// the logging and unbind path below.
				await Task.Run(new Action(this.ReleaseConnection));
			}
			catch (Exception exception)
			{
				this.Logger.Error("CatalystSensor", exception, "Exception while Checking License and Starting GNSS", Array.Empty<object>());
				this.UnbindService();
				this.ConnectionState = ConnectionState.Disconnected;
				this.connector.SignalStarted();
			}
		}

		/// <summary>
		/// Runs when the service goes away: the session fields are cleared and the session is
		/// released on the thread pool.
		/// </summary>
		internal async void OnServiceDisconnected()
		{
			// Everything before the first await runs synchronously, so these fields are already
			// reset when the method returns to its caller.
			this.ConnectionState = ConnectionState.Disconnected;
			this.blueBottleService = null;
			this.callback = null;
			this.connector.IsBound = false;
			try
			{
				await Task.Run(new Action(this.ReleaseHandlers));
			}
			catch (Exception exception)
			{
				this.Logger.Error("CatalystSensor", exception, "Exception while restarting the service", Array.Empty<object>());
				this.UnbindService();
				this.ConnectionState = ConnectionState.Disconnected;
			}
		}

		/// <summary>
		/// Each static Func field starts null and nothing in this class assigns it.
		/// </summary>
		[Serializable]
		private sealed class LicenseFilters
		{
			internal bool HasCatalystFeature(ILicenseInfo x)
			{
				return x.GetLicenseFeature("Receiver.Catalyst") != null;
			}

			internal bool IsLicenseExpired(ILicenseInfo x)
			{
				return x.HasExpired;
			}

			internal string GetExpiryDate(ILicenseInfo x)
			{
				return x.UTCExpiryDateTime;
			}

			/// <summary>
			/// For example, "a" and "b" give "a;b".
			/// </summary>
			internal string JoinWithSemicolon(string left, string right)
			{
				return string.Concat(new string[]
				{
					left,
					";",
					right
				});
			}

			internal bool IsLicenseActive(ILicenseInfo x)
			{
				return !x.HasExpired;
			}

			internal ILicenseFeatureInfo GetCatalystFeature(ILicenseInfo x)
			{
				return x.GetLicenseFeature("Receiver.Catalyst");
			}

			internal double GetFeatureAccuracy(ILicenseFeatureInfo x)
			{
				// The invariant culture makes "0.5" parse the same under any current culture; a
				// non-numeric field throws.
				return double.Parse(x.GetDataField("Accuracy"), CultureInfo.InvariantCulture);
			}

			public static readonly CatalystSensor.LicenseFilters Instance = new CatalystSensor.LicenseFilters();

			public static Func<ILicenseInfo, bool> HasCatalystFeature2;

			public static Func<ILicenseInfo, bool> IsExpired;

			public static Func<ILicenseInfo, string> ExpiryDateText;

			public static Func<string, string, string> JoinWithSemicolon2;

			public static Func<ILicenseInfo, bool> IsActive;

			public static Func<ILicenseInfo, ILicenseFeatureInfo> CatalystFeature;

			public static Func<ILicenseFeatureInfo, double> FeatureAccuracy;
		}

		private sealed class PatternFilter
		{
			internal bool Matches(string x)
			{
				return this.Pattern.IsMatch(x);
			}

			public Regex Pattern;

			/// <summary>
			/// Holds the Matches delegate once it is created, so later filtering reuses it.
			/// </summary>
			public Func<string, bool> Filter;
		}

		private sealed partial class FileNameEnumerator : IEnumerable<string>, IEnumerable, IEnumerator<string>, IDisposable, IEnumerator
		{
			[DebuggerHidden]
			public FileNameEnumerator(int initialState)
			{
				// GetEnumerator reuses this object only while state is -2; it also records the
				// creating thread.
				this.state = initialState;
				this.threadId = Environment.CurrentManagedThreadId;
			}

			bool IEnumerator.MoveNext()
			{
				// States: 0 means not started, 1 means an item was just yielded, -3 means inside
				// the list, -1 means finished; any other value returns false.
				bool completed = false;
				try
				{
					int currentState = this.state;
					CatalystSensor owner = this.Owner;
					if (currentState == 0)
					{
						this.state = -1;
						PatternFilter filter = new PatternFilter();
						ListFiles listFiles = new ListFiles();
						ServiceMethod serviceMethod = new ServiceMethod();
						serviceMethod.ListFiles = listFiles;
						ServiceMethodReturnVal serviceMethodReturnVal = owner.InvokeServiceMethod(serviceMethod, ServiceMethodID.MethodListFiles);
						// A null reply or a reply without ListFilesReturnVal gives an empty
						// sequence.
						if (serviceMethodReturnVal == null || serviceMethodReturnVal.ListFilesReturnVal == null)
						{
							completed = true;
							return false;
						}
						// An invalid pattern throws here; completed stays false, so the finally
						// block disposes the enumerator.
						filter.Pattern = new Regex(this.pattern);
						// Where is lazy, so IsMatch runs as the inner enumerator advances; for
						// example, with pattern "\.log$", names "a.log" and "b.txt" yield only
						// "a.log".
						this.innerEnumerator = serviceMethodReturnVal.ListFilesReturnVal.FilesNamesList.Where(filter.Filter ?? (filter.Filter = new Func<string, bool>(filter.Matches))).GetEnumerator();
						this.state = -3;
					}
					else if (currentState == 1)
					{
						this.state = -3;
					}
					else
					{
						completed = true;
						return false;
					}
					if (this.innerEnumerator.MoveNext())
					{
						this.current = this.innerEnumerator.Current;
						this.state = 1;
						completed = true;
						return true;
					}
					this.DisposeInner();
					this.innerEnumerator = null;
					completed = true;
					return false;
				}
				finally
				{
					if (!completed)
					{
						((IDisposable)this).Dispose();
					}
				}
			}

			private void DisposeInner()
			{
				// Setting state to -1 makes any later MoveNext return false.
				this.state = -1;
				if (this.innerEnumerator != null)
				{
					this.innerEnumerator.Dispose();
				}
			}

			string IEnumerator<string>.Current
			{
				[DebuggerHidden]
				get
				{
					return this.current;
				}
			}

			[DebuggerHidden]
			void IEnumerator.Reset()
			{
				throw new NotSupportedException();
			}

			object IEnumerator.Current
			{
				[DebuggerHidden]
				get
				{
					return this.current;
				}
			}

			[DebuggerHidden]
			IEnumerator<string> IEnumerable<string>.GetEnumerator()
			{
				CatalystSensor.FileNameEnumerator enumerator;
				// A never-enumerated instance on its creating thread is handed out itself;
				// otherwise a fresh copy with the same Owner is returned.
				if (this.state == -2 && this.threadId == Environment.CurrentManagedThreadId)
				{
					this.state = 0;
					enumerator = this;
				}
				else
				{
					enumerator = new CatalystSensor.FileNameEnumerator(0);
					enumerator.Owner = this.Owner;
				}
				// The public Pattern must be set before GetEnumerator, because the private pattern
				// is copied from it here.
				enumerator.pattern = this.Pattern;
				return enumerator;
			}

			[DebuggerHidden]
			IEnumerator IEnumerable.GetEnumerator()
			{
				return ((IEnumerable<string>)this).GetEnumerator();
			}

			private int state;

			private string current;

			private int threadId;

			public CatalystSensor Owner;

			private string pattern;

			public string Pattern;

			private IEnumerator<string> innerEnumerator;
		}
	}
}
