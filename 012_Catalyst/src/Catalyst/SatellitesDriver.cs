/*
 * Connects a CatalystSensor to the BrasatecSatellitesBase satellite interface. The capability
 * lists and mask parameters are built from what the sensor reports at the time of the call, and
 * SetSatelliteMask writes changes back to it. GLONASS and BeiDou settings are gathered and sent
 * together in one ApplyTracking call. Satellite lists passed to UpdateSatellites are filtered,
 * converted and raised through OnSatellitesUpdate, but only while the streaming state is Running.
 * A single OMNISTAR entry, filled by UpdateSatellite under a lock, is added to each published list
 * once its number is no longer -1.
 */
using System;
using System.Collections.Generic;
using com.brimeto.bluebottle.remoteapi.protocolbuffers;
using Brimeto.Brasatec;
using Brimeto.Brasatec.DriverCommon;
using Brimeto.Brasatec.DriverCommon.Interfaces.Gnss.Satellites;
using Brimeto.Brasatec.Interfaces;
using Brimeto.Brasatec.Interfaces.Gnss.Satellites;
using SatelliteType = Brimeto.Brasatec.Interfaces.Gnss.Satellites.SatelliteType;

namespace Catalyst
{
	partial class SatellitesDriver : BrasatecSatellitesBase
	{
		private readonly CatalystSensor sensor;
		private const double DefaultElevationMask = 10;
		private const double MinElevationMaskLimit = -10;
		private const double MaxElevationMaskLimit = 90;
		/// <summary>
		/// An elevation of -π/4 radians (about -0.7854) marks an incoming entry as having no usable
		/// elevation; UpdateSatellites compares against it with a 1e-3 tolerance.
		/// </summary>
		private const double InvalidElevation = -Math.PI / 4;
		/// <summary>
		/// One shared instance, written by UpdateSatellite and read by UpdateSatellites; it also
		/// serves as the lock object for both.
		/// </summary>
		private readonly Satellite omnistarSatellite = new Satellite();

		internal SatellitesDriver (CatalystSensor sensor)
		{
			this.sensor = sensor;
			// Number -1 keeps UpdateSatellites from publishing this entry until UpdateSatellite
			// supplies a real number.
			omnistarSatellite.Number = -1;
		}

		/// <summary>
		/// This is an iterator, so the sensor is queried only when the caller enumerates.
		/// MinElevation is always yielded, and each constellation toggle only if the sensor reports
		/// it tracked or supported at that moment.
		/// </summary>
		public override IEnumerable<SatelliteMaskParameterType> ListSupportedSatelliteMaskParameterTypes ()
		{
			yield return SatelliteMaskParameterType.MinElevation;
			if (sensor.IsGlonassTracked ()) {
				yield return SatelliteMaskParameterType.TrackGlonass;
			}
			if (sensor.IsBeiDouTracked ()) {
				yield return SatelliteMaskParameterType.TrackBeiDou;
			}
			if (sensor.IsGalileoTracked ()) {
				yield return SatelliteMaskParameterType.TrackGalileo;
			}
			if (sensor.IsQzssTracked ()) {
				yield return SatelliteMaskParameterType.TrackQZSS;
			}
			if (sensor.IsSbasSupported ()) {
				yield return SatelliteMaskParameterType.TrackSBAS;
			}
			if (sensor.IsIrnssSupported ()) {
				yield return SatelliteMaskParameterType.TrackIRNSS;
			}
		}

		public override ISatelliteMaskParameter CreateSatelliteMaskParameter (SatelliteMaskParameterType satelliteMaskParameterType)
		{
			if (!IsSupported (satelliteMaskParameterType)) {
				throw new ArgumentException ("Satellite mask parameter type not supported.", "satelliteMaskParameterType");
			}
			// The minimum elevation is read from the sensor for every parameter type, even though
			// only the MinElevation case uses it.
			var minElevation = sensor.GetMinElevation ();
			switch (satelliteMaskParameterType) {
				case SatelliteMaskParameterType.TrackGlonass:
					return new SatelliteMaskParameterTrackGlonass { TrackGlonass = sensor.IsGlonassTracked () };
				case SatelliteMaskParameterType.TrackGalileo:
					return new SatelliteMaskParameterTrackGalileo { TrackGalileo = sensor.IsGalileoTracked () };
				case SatelliteMaskParameterType.TrackBeiDou:
					return new SatelliteMaskParameterTrackBeiDou { TrackBeiDou = sensor.IsBeiDouTracked () };
				case SatelliteMaskParameterType.TrackQZSS:
					return new SatelliteMaskParameterTrackQZSS { TrackQZSS = sensor.IsQzssTracked () };
				case SatelliteMaskParameterType.TrackSBAS:
					return new SatelliteMaskParameterTrackSBAS { TrackSBAS = sensor.GetSbasTracking () };
				case SatelliteMaskParameterType.TrackIRNSS:
					return new SatelliteMaskParameterTrackIRNSS { TrackIRNSS = sensor.GetIrnssTracking () };
				case SatelliteMaskParameterType.MinElevation:
					// The allowed range is -10 to 90, the same bounds as MinElevationMaskLimit and
					// MaxElevationMaskLimit; the value starts from the sensor's current setting.
					return new SatelliteMaskParameterMinElevation ((-10), 90) {
						MinElevation = minElevation
						};
				default:
					throw new ArgumentException ("Satellite mask parameter type not supported.", "satelliteMaskParameterType");
			}
		}

		public override void SetSatelliteMask (SatelliteMask satelliteMask)
		{
			if (satelliteMask == null) {
				throw new ArgumentNullException ("satelliteMask");
			}
			// glonassOrBeiDouGiven records that a GLONASS or BeiDou parameter was seen. Both values go to
			// one ApplyTracking call after the loop, so a mask that names only one of them passes false
			// for the other.
			bool glonassOrBeiDouGiven = false;
			bool trackBeiDou = false;
			bool trackGlonass = false;
			// Parameters are applied in list order, and each non-GLONASS/BeiDou value goes to the
			// sensor at once. If one of them throws, the earlier ones stay applied. With duplicate
			// types, the last one in the list wins.
			foreach (ISatelliteMaskParameter current in satelliteMask.Parameters) {
				switch (current.Type) {
					case SatelliteMaskParameterType.MinElevation: {
							double minElevation = ((ISatelliteMaskParameterMinElevation)current).MinElevation;
							sensor.SetMinElevation (minElevation);
							break;
						}
					case SatelliteMaskParameterType.TrackGlonass:
						trackGlonass = ((ISatelliteMaskParameterTrackGlonass)current).TrackGlonass;
						glonassOrBeiDouGiven = true;
						break;
					case SatelliteMaskParameterType.TrackGalileo:
						sensor.SetGalileoEnabled (((ISatelliteMaskParameterTrackGalileo)current).TrackGalileo);
						break;
					case SatelliteMaskParameterType.TrackBeiDou:
						trackBeiDou = ((ISatelliteMaskParameterTrackBeiDou)current).TrackBeiDou;
						glonassOrBeiDouGiven = true;
						break;
					case SatelliteMaskParameterType.TrackQZSS:
						sensor.SetQzssEnabled (((ISatelliteMaskParameterTrackQZSS)current).TrackQZSS);
						break;
					case SatelliteMaskParameterType.TrackSBAS:
						sensor.SetSbasEnabled (((ISatelliteMaskParameterTrackSBAS)current).TrackSBAS);
						break;
					case SatelliteMaskParameterType.TrackIRNSS:
						sensor.SetIrnssEnabled (((ISatelliteMaskParameterTrackIRNSS)current).TrackIRNSS);
						break;
				}
			}
			if (glonassOrBeiDouGiven) {
				bool restart = false;
				// The restart value returned through ref is ignored here. A failed ApplyTracking
				// throws only if a constellation was being enabled, so a failed request to disable
				// both passes silently. Example: GLONASS false and BeiDou true, with a failed
				// apply, throws the BeiDou message.
				if (!sensor.ApplyTracking (false, trackGlonass, trackBeiDou, ref restart)) {
					if (trackGlonass) {
						throw new OperationNotSupportedException ("Enabling Glonass not supported in this mode.");
					}
					if (trackBeiDou) {
						throw new OperationNotSupportedException ("Enabling Beidou not supported in this mode.");
					}
				}
			}
		}

		public override void StartSatelliteStreaming ()
		{
			// Only the state flag changes here; UpdateSatellites checks it and drops incoming data
			// unless it is Running.
			base.CurrentStreamingState = StreamingState.Running;
		}

		public override void StopSatelliteStreaming ()
		{
			base.CurrentStreamingState = StreamingState.Stopped;
		}

		public override void SetSatelliteEnabled (ISatellite satellite, bool enabled)
		{
			// The sensor must be connected before the OMNISTAR check or the type mapping runs.
			sensor.EnsureConnected ();
			if (satellite.SatelliteType == SatelliteType.OMNISTAR) {
				throw new OperationNotSupportedException ("Disabling SatelliteType.OMNISTAR not supported.");
			}
			// Converts the interface type to the protocol-buffer enum through the key-to-value
			// direction of SatelliteTypeMap.
			com.brimeto.bluebottle.remoteapi.protocolbuffers.SatelliteType protobufSatelliteType = MappingTable<SatelliteTypeMap, SatelliteType, com.brimeto.bluebottle.remoteapi.protocolbuffers.SatelliteType>.Map.MapKeyToValue (satellite.SatelliteType);
			sensor.SetSatelliteEnabled (satellite.Number, enabled, protobufSatelliteType);
		}

		public override IEnumerable<SatelliteType> ListSupportedSatelliteTypes ()
		{
			// GPS is always listed. The other types follow the same sensor checks as
			// ListSupportedSatelliteMaskParameterTypes and are evaluated lazily.
			yield return SatelliteType.GPS;
			if (sensor.IsGlonassTracked ()) {
				yield return SatelliteType.GLONASS;
			}
			if (sensor.IsBeiDouTracked ()) {
				yield return SatelliteType.BEIDOU;
			}
			if (sensor.IsGalileoTracked ()) {
				yield return SatelliteType.GALILEO;
			}
			if (sensor.IsQzssTracked ()) {
				yield return SatelliteType.QZSS;
			}
			if (sensor.IsSbasSupported ()) {
				yield return SatelliteType.SBAS;
			}
			yield break;
		}

		public override void ResetSatelliteTracking ()
		{
			sensor.EnsureConnected ();
			// A false result from the sensor becomes a BrasatecException with code -1.
			if (!sensor.ResetTracking ()) {
				throw new BrasatecException ("ResetSatelliteTracking failed", -1);
			}
		}

		public void UpdateSatellites (List<SatelliteData> satelliteList)
		{
			// When streaming is not Running, the whole list is discarded and no event is raised.
			if (CurrentStreamingState != StreamingState.Running) {
				return;
			}
			SatelliteContainer satelliteContainer = new SatelliteContainer ();
			foreach (SatelliteData current in satelliteList)
			{
				if (current == null)
					continue;
				if (!current.IsSatDataValid)
					continue;
				// Enabled entries with no signal on either band and the invalid-elevation marker
				// are skipped. Example: enabled, Snr1 0, Snr2 0, elevation -0.7854 is dropped, but
				// the same entry disabled is kept.
				if (current.IsEnabled && current.Snr1 <= 0.0 && current.Snr2 <= 0.0 && Math.Abs (current.Elevation - SatellitesDriver.InvalidElevation) <= 1.0E-3) {
					continue;
				}
				// Snr2 is published as SNR2C, while SNR2 and SNR5 are fixed at 0. The type is
				// mapped back from the protocol-buffer enum through the value-to-key lookup.
				Satellite satellite = new Satellite {
					Azimuth = current.Azimuth,
					Elevation = current.Elevation,
					Enabled = current.IsEnabled,
					Number = current.SatelliteNumber,
					SNR1 = current.Snr1,
					SNR2 = 0.0,
					SNR2C = current.Snr2,
					SNR5 = 0.0,
					SatelliteType = MappingTable<SatelliteTypeMap, SatelliteType, com.brimeto.bluebottle.remoteapi.protocolbuffers.SatelliteType>.Map.MapValueToKey (current.SatelliteType)
				};
				// Entries that survive the filter but still carry the invalid-elevation marker are
				// published with elevation 0.
				if (Math.Abs (satellite.Elevation - SatellitesDriver.InvalidElevation) < 1.0E-3) {
					satellite.Elevation = 0.0;
				}
				// The one-letter code is a reverse lookup in SatelliteTypeCharMap from the already
				// mapped interface type.
				satellite.SatelliteTypeChar = MappingTable<SatelliteTypeCharMap, char, SatelliteType>.Map.MapValueToKey (satellite.SatelliteType);
				satellite.Used = current.IsUsedInFix;
				satelliteContainer.Add (satellite);
			}
			object obj = omnistarSatellite;
			// Takes the same lock as UpdateSatellite, so the number check and Add do not see a
			// partly written OMNISTAR entry.
			lock (obj) {
				if (omnistarSatellite.Number != -1) {
					satelliteContainer.Add (omnistarSatellite);
				}
			}
			OnSatellitesUpdate (satelliteContainer);
		}

		/// <summary>
		/// Overwrites the shared OMNISTAR entry under the lock. Setting any number other than -1
		/// makes it appear in the next published list, and -1 hides it again. It is always marked
		/// enabled and not used in the fix.
		/// </summary>
		public void UpdateSatellite (int number, double snr, double azimuth, double elevation)
		{
			object obj = omnistarSatellite;
			lock (obj) {
				omnistarSatellite.Number = number;
				omnistarSatellite.SatelliteTypeChar = 'O';
				omnistarSatellite.SNR1 = snr;
				omnistarSatellite.SatelliteType = SatelliteType.OMNISTAR;
				omnistarSatellite.Enabled = true;
				omnistarSatellite.Used = false;
				omnistarSatellite.Elevation = elevation;
				omnistarSatellite.Azimuth = azimuth;
			}
		}

		/// <summary>
		/// Pairs interface satellite types with protocol-buffer types; SetSatelliteEnabled looks up
		/// by key, and UpdateSatellites looks up by value.
		/// </summary>
		private class SatelliteTypeMap : MappingTable<SatelliteTypeMap, SatelliteType, com.brimeto.bluebottle.remoteapi.protocolbuffers.SatelliteType>
		{
			protected override void Fill ()
			{
				base.Add (SatelliteType.GPS, com.brimeto.bluebottle.remoteapi.protocolbuffers.SatelliteType.Gps);
				base.Add (SatelliteType.SBAS, com.brimeto.bluebottle.remoteapi.protocolbuffers.SatelliteType.Sbas);
				base.Add (SatelliteType.GLONASS, com.brimeto.bluebottle.remoteapi.protocolbuffers.SatelliteType.Glonass);
				base.Add (SatelliteType.GALILEO, com.brimeto.bluebottle.remoteapi.protocolbuffers.SatelliteType.Galileo);
				base.Add (SatelliteType.QZSS, com.brimeto.bluebottle.remoteapi.protocolbuffers.SatelliteType.Qzss);
				base.Add (SatelliteType.BEIDOU, com.brimeto.bluebottle.remoteapi.protocolbuffers.SatelliteType.Beidou);
				base.Add (SatelliteType.IRNSS, com.brimeto.bluebottle.remoteapi.protocolbuffers.SatelliteType.Irnss);
				base.Add (SatelliteType.OMNISTAR, com.brimeto.bluebottle.remoteapi.protocolbuffers.SatelliteType.Omnistar);
			}
		}

		/// <summary>
		/// Pairs one-letter codes with satellite types; UpdateSatellites uses the value-to-key
		/// direction to fill SatelliteTypeChar.
		/// </summary>
		private class SatelliteTypeCharMap : MappingTable<SatelliteTypeCharMap, char, SatelliteType>
		{
			protected override void Fill ()
			{
				base.Add ('G', SatelliteType.GPS);
				base.Add ('R', SatelliteType.GLONASS);
				base.Add ('S', SatelliteType.SBAS);
				base.Add ('O', SatelliteType.OMNISTAR);
				base.Add ('Q', SatelliteType.QZSS);
				base.Add ('E', SatelliteType.GALILEO);
				base.Add ('B', SatelliteType.BEIDOU);
			}
		}
	}
}
