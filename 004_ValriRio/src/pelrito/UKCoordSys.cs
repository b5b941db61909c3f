using System;
using System.IO;

namespace pelrito
{
	public class UKCoordSys
	{
		private string _sCorrectionFile;	// File name and full path containing OSTN02/British Grid transformation data
		private int _iSystem = 1;			// Local coordinate system (1 OSTN02, 2 Ireland 1975, 3 Irish Grid, 4 scaled Lat/Lng, 5 UTM)

		private double NGSF;		// Scale reduction factor at the central meridian (eg. 0.9996012717 - OSTN02 transformation)
		/// <summary>
		/// This is in radians, as are NGLNG, because they are added to and subtracted from radian
		/// latitudes and longitudes.
		/// </summary>
		private double NGLAT;		// Local orgin latitide (eg. 0.8552113335 - OSTN02 transformation)
		private double NGLNG;		// Local orgin longitude (eg. -0.03490658504 - OSTN02 transformation)
		private double NGE;			// Eastings correction at local origin (eg. 400,000 metres - OSTN02 transformation)
		private double NGN;		// Northings correction at local origin (eg. -100,000 metres - OSTN02 transformation)
		private double NGSM;		// Semi-major ellipsoids axis (eg. GRS80 - OSTN02 transformation)
		/// <summary>
		/// The code uses this as the square of the eccentricity: the semi-minor axis is computed as
		/// NGSM * sqrt(1 - NGECC).
		/// </summary>
		private double NGECC;		// Ellipsoids eccentricity (eg. GRS80 - OSTN02 transformation)

		public UKCoordSys()
		{
		}


		private bool LatLngToOSTN02(double dLat, double dLng, out double dE, out double dN)
		{
			double a, b, c, d, e, f, g, h, i, j, k, l, m, n, o;
			double PlusDE = 0, PlusDN = 0;
							
			f = dLat * Math.PI / 180.0;
			g = dLng * Math.PI / 180.0;

			k = Math.Sqrt(Math.Pow(NGSM, 2.0) - (Math.Pow(NGSM, 2.0) * NGECC));
			h = (NGSM - k) / (NGSM + k);
			i = NGSM * NGSF * Math.Pow(1.0 - (NGECC * (Math.Pow(Math.Sin(f), 2.0))), -0.5);
			j = (NGSM * NGSF) * (1.0 - NGECC) * (Math.Pow(1.0 - (NGECC * Math.Pow(Math.Sin(f), 2.0)), -1.5));
			e = (i / j) - 1.0;
			a = (1.0 + h + (1.25 * Math.Pow(h, 2.0)) + (1.25 * Math.Pow(h, 3.0))) * (f - NGLAT);
			b = ((3.0 * h) + (3.0 * h * h) + ((21.0 / 8.0) * Math.Pow(h, 3.0))) * Math.Sin(f - NGLAT) * Math.Cos(f + NGLAT);
			c = ((15.0 / 8.0) * (Math.Pow(h, 2.0)) + (15.0 / 8.0) * (Math.Pow(h, 3.0))) * Math.Sin(2.0*(f - NGLAT)) * Math.Cos(2.0 * (f + NGLAT));
			d = ((35.0 / 24.0)  * Math.Pow(h, 3.0)) * Math.Sin(3.0 * (f - NGLAT)) * Math.Cos(3.0 * (f + NGLAT));
			double mm = (k * NGSF) * (a - b + c - d) + NGN;

			double p,q, r;
			double s = (1.0 / 2.0) * i * Math.Sin(f) * Math.Cos(f);
			double t = (1.0 / 24.0) * i * Math.Sin(f) * (Math.Pow(Math.Cos(f), 3.0)) * (5.0 - (Math.Pow(Math.Tan(f), 2.0)) + 9.0 * e);
			double u =	(1.0 / 720.0 ) * i * Math.Sin(f) * (Math.Pow(Math.Cos(f), 5.0)) * (61.0 - 58.0 * (Math.Pow(Math.Tan(f), 2.0)) + Math.Pow(Math.Tan(f), 4.0));
			double v = i * Math.Cos(f);
			double w = (i/6.0) * (Math.Pow(Math.Cos(f), 3.0)) * ((i/j) - (Math.Pow(Math.Tan(f), 2.0)));
			double x =  (i / 120.0) * (Math.Pow(Math.Cos(f), 5.0)) * (5.0 - 18.0 * (Math.Pow(Math.Tan(f), 2.0)) + (Math.Pow(Math.Tan(f), 4.0)) + 14.0 * e - 58.0 * (Math.Pow(Math.Tan(f), 2.0)) * e);

			// Calculate Eastings
			p = NGE + (v * (g - NGLNG)) + (w * (Math.Pow(g - NGLNG, 3.0))) + (x * (Math.Pow(g - NGLNG, 5.0)));
			// Calculate Northings
			q = mm + (s * (Math.Pow(g - NGLNG, 2.0))) + (t * (Math.Pow(g - NGLNG, 4.0))) + (u * (Math.Pow(g - NGLNG, 6.0)));

			long o0, p0, m0, n0, mCnt;
			double mSCF;
			long mRec, mLen;
			FileStream fs;
			BinaryReader br;

			sData[] _mData = new sData[4];
			for (int i0 = 0; i0 < _mData.Length; i0++)
				_mData[i0] = new sData();

			mSCF = 1000.0;
			mRec = 71;
			mLen = 4;

			fs = File.Open(_sCorrectionFile, FileMode.Open, FileAccess.Read);
			br = new BinaryReader(fs);

			// These are the values the shift-file reads below use: 1000 m cells, 701 records per
			// grid row and 6 bytes per record. Example: E 400500, N 200300 gives cell 400,200,
			// record 400 + 200 * 701 = 140600, byte offset 843600.
			mSCF = 1000.0;
			mRec = 701;
			mLen = 6;

			mCnt = 4;

			// Calculate cell reference from E/N input (701 records per grid row)
			m0 = (long)( p / mSCF);
			n0 = (long)( q / mSCF);

			for (long i0 = 0; i0 < mCnt; i0++)
			{
				switch (i0)
				{
					case 0:		// Top Left
						o0 = 0;
						p0 = 0;
						break;
					case 1:		// Top Right
						o0 = 1;
						p0 = 0;
						break;
					case 2:		// Bottom Right
						o0 = 1;
						p0 = 1;
						break;
					case 3:		// Bottom Left
						o0 = 0;
						p0 = 1;
						break;
					default:
						o0 = 0;
						p0 = 0;
						break;
				}

				// Corners run in the order top left, top right, bottom right, bottom left, and the
				// interpolation below weights _mData[0..3] in that same order. Changing the case
				// order without changing the weights would mix up the corners.
				_mData[i0].rec = m0 + o0 + ((n0 + p0) * mRec);

				// Record 0 and any record whose offset lies past the end of the file are skipped.
				// That corner then keeps the zero shifts of a new sData, so positions off the grid
				// still get a result rather than an exception.
				if (_mData[i0].rec > 0 && (_mData[i0].rec * mLen + 0) < fs.Length)
				{
					long pos;

					pos = _mData[i0].rec * mLen + 0;
					br.BaseStream.Position = pos;

					Int16 E, N;
					E = br.ReadInt16();
					N = br.ReadInt16();

					// The stored Int16 values are millimetres with an offset removed, so 1000
					// units are one metre. A stored E of -2500 gives -2.5 + 100 = 97.5 m of
					// easting shift.
					_mData[i0].shE = ((Convert.ToDouble(E) / 1000.0) + 100.0);
					_mData[i0].shN = ((Convert.ToDouble(N) / 1000.0) - 060.0);
				}
			}
			br.Close();
			fs.Close();

			// INTERPOLATION

			// index = zero based cell index (ie. 0,0 = cell 1) of eastings/northing
			double mdx = p - (m0 * mSCF);
			double mdy = q - (n0 * mSCF);

			// Fraction interior to cell in West to East direction (east positive)
			double mw = (mdx) / mSCF;
			// Fraction interior to cell in South to North direction (north positive)
			double ms = (mdy) / mSCF;

			double mdE, mdN;

			// Bilinear weights always sum to 1. With mw 0.5 and ms 0.3 the top-left corner weighs
			// 0.35, top right 0.35, bottom right 0.15 and bottom left 0.15.
			mdE = ((1.0 - mw) * (1.0 - ms) * _mData[0].shE) + (mw * (1.0 - ms) * _mData[1].shE) + (mw * ms * _mData[2].shE) + ((1.0 - mw) * ms * _mData[3].shE);
			mdN = ((1.0 - mw) * (1.0 - ms) * _mData[0].shN) + (mw * (1.0 - ms) * _mData[1].shN) + (mw * ms * _mData[2].shN) + ((1.0 - mw) * ms * _mData[3].shN);

			// The shift is added to the projected position on the way to the grid. OSTN02ToLatLng
			// subtracts it on the way back.
			dE = p + mdE;	// Eastings
			dN = q + mdN;	// Northings
						
			return (true);
		}

		private double ElipsoidAdjustment(double DE, double DN)
		{

			int Cnt = 4;
			long A, B, C, D, E;
			double PlusDH = 0.0;
			double cellBaseDescPtE, cellBaseDescPtN;
			Int32 sizeMG;
			long coeffB, coeffSq, coeffC;

			sData[] _mData = new sData[Cnt];
			for (int i = 0; i < _mData.Length; i++)
				_mData[i] = new sData();

			sizeMG = 2000;
			coeffB = 450; // column count in grid - column store geographic north
			coeffSq = 2;  // number of bytes per grid cell (two bytes for height adjust)
			coeffC = 0;  // starting byte in grid cell for that value

			FileStream fs;
			BinaryReader b;

			fs = File.Open(_sCorrectionFile, FileMode.Open, FileAccess.Read);
			b = new BinaryReader(fs);

			sizeMG = 1000;
			coeffB = 701;
			coeffSq = 6;
			// The height value sits at byte 4 of each 6-byte record, after the easting and
			// northing shifts. This offset and the 1000/701/6 layout must match the reads in the
			// other two methods.
			coeffC = 4;

			// Calculate cell reference from E/N input (701 records per grid row)
			D = (long)(DE / (double)sizeMG);
			E = (long)(DN / (double)sizeMG);

			// note B,C must be initialised to zero at this point
			B = 0;
			C = 0;

			for (A = 0; A < Cnt; A++)
			{
				switch (A)
				{
					case 0:		// Top Left
						break;
					case 1:		// Top Right
						B = 1;
						break;
					case 2:		// Bottom Right		
						B = 1;
						C = 1;
						break;
					case 3:		// Bottom Left
						B = 0;
						C = 1;
						break;
				}

				_mData[A].rec = D + B + ((E + C) * coeffB);

				if (_mData[A].rec > 0 && (_mData[A].rec * (coeffSq) + coeffC) < fs.Length)
				{
					long pos = _mData[A].rec * coeffSq + coeffC;
					b.BaseStream.Position = pos;
					Int16 Z = b.ReadInt16();
					// Heights are stored as millimetres about a +50 m offset, so a stored 1200
					// gives 51.2 m.
					_mData[A].shE = ((Convert.ToDouble(Z) / 1000.0) + 50.0);
					cellBaseDescPtE = (DE - (D * sizeMG));
					cellBaseDescPtN = (DN - (E * sizeMG));

					// Fraction interior to cell in West to East direction (east positive)
					double ww = (cellBaseDescPtE) / (double)sizeMG;
					// Fraction interior to cell in South to North direction (north positive)
					double ss = (cellBaseDescPtN) / (double)sizeMG;

					// The sum uses all four corners, so the value that counts is the one computed
					// after the last corner is read. Corners not read yet still count as zero.
					PlusDH = ((1.0 - ww) * (1.0 - ss) * _mData[0].shE) + (ww * (1.0 - ss) * _mData[1].shE) +
								 (ww * ss * _mData[2].shE) + ((1.0 - ww) * ss * _mData[3].shE);
				}
			}
			b.Close();
			fs.Close();
			return (PlusDH);
		}

		// Convert ENZ to WGS84 LatLngAlt
		private bool OSTN02ToLatLng(double dE, double dN, double dZ, out double dLat, out double dLng, out double dAlt)
		{
			double a, b, c, d, e, f, g, h, i, j, k, l, m, n, o, p, q, r, s, t, u, v, w, x, y, z, aa, ab, ac, ad, ae, af, ag, ah, ai, aj;
			
			int Cnt = 4;
			long A, B, C, D, E;
			short mP1, mP2, mP3;
			double cellBaseDescPtE, cellBaseDescPtN;
			sData[] _mData = new sData[Cnt];
			for (int i0 = 0; i0 < _mData.Length; i0++)
				_mData[i0] = new sData();

			ae = 0;
			af = 0;
			ag = 0;
			p = dE; 
			q = dN;
			Int32 sizeMG = 1000;
			Int32 coeffB = 71;
			Int32 coeffSq = 4;

			// open the correction file for reading
			FileStream fs = File.Open(_sCorrectionFile, FileMode.Open, FileAccess.Read);

			// create a buffer to read the file
			BinaryReader br = new BinaryReader(fs);

			sizeMG = 1000;
			coeffB = 701;
			coeffSq = 6;

			// Calculate cell reference from E/N input (701 records per grid row)
			D = (long)(p / (double)sizeMG);
			E = (long)(q / (double)sizeMG);

			// note B,C must be initialised to zero at this point
			B = 0;
			C = 0;

			for (A = 0; A < Cnt; A++)
			{
				switch (A)
				{
					case 0:		// Top Left
						break;
					case 1:		// Top Right
						B = 1;
						break;
					case 2:		// Bottom Right		
						B = 1;
						C = 1;
						break;
					case 3:		// Bottom Left
						B = 0;
						C = 1;
						break;
				}

				_mData[A].rec = D + B + ((E + C) * coeffB);
				

				// A record is read only when its byte offset lies inside the file, which gives the
				// same skip rule as the forward conversion.
				if (_mData[A].rec > 0 && (_mData[A].rec * (coeffSq) + 0) < fs.Length)
				{
					long pos = _mData[A].rec * coeffSq + 0;
					br.BaseStream.Position = pos;

					mP1 = br.ReadInt16();
					mP2 = br.ReadInt16();
					mP3 = br.ReadInt16();

					_mData[A].shE = ((Convert.ToDouble(mP1) / 1000.0) + 100.0);
					_mData[A].shN = ((Convert.ToDouble(mP2) / 1000.0) - 060.0);
					// The height shift is interpolated here together with E and N, and it is added
					// to the input height at the end.
					_mData[A].shZ = ((Convert.ToDouble(mP3) / 1000) + 050.0);

					// INTERPOLATION

					// index = zero based cell index (ie. 0,0 = cell 1) of eastings/northing
					cellBaseDescPtE = p - (D * sizeMG);
					cellBaseDescPtN = q - (E * sizeMG);

					// Fraction interior to cell in West to East direction (east positive)
					double ww = (cellBaseDescPtE) / (double)sizeMG;
					// Fraction interior to cell in South to North direction (north positive)
					double ss = (cellBaseDescPtN) / (double)sizeMG;

					ae = ((1.0 - ww) * (1.0 - ss) * _mData[0].shE) + (ww * (1.0 - ss) * _mData[1].shE) + (ww * ss * _mData[2].shE) + ((1.0 - ww) * ss * _mData[3].shE);
					af = ((1.0 - ww) * (1.0 - ss) * _mData[0].shN) + (ww * (1.0 - ss) * _mData[1].shN) + (ww * ss * _mData[2].shN) + ((1.0 - ww) * ss * _mData[3].shN);
					ag = ((1.0 - ww) * (1.0 - ss) * _mData[0].shZ) + (ww * (1.0 - ss) * _mData[1].shZ) + (ww * ss * _mData[2].shZ) + ((1.0 - ww) * ss * _mData[3].shZ);
				}
			}
			br.Close();
			fs.Close();
			// The shift is taken at the grid position it was given, not at the unshifted position,
			// so going forward and then back agrees only to within how much the shift changes
			// across that distance.
			ah = p - ae;
			ai = q - af;

			// TRANSFORM ENZ TO LatLngAlt

			// CALCULATE LATITUDE, LONGITUDE
			r = Math.Sqrt(Math.Pow(NGSM, 2.0) - (Math.Pow(NGSM, 2.0) * NGECC));
			l = (NGSM - r) / (NGSM + r);
			// This is a first guess of latitude from the northing. The loop refines it until the
			// meridian arc from calcM matches the northing to within 1 mm, whichever side it lies.
			k = ((ai - NGN) / (NGSM * NGSF)) + NGLAT;
			o = calcM(l, k);
			while (Math.Abs(ai - NGN - o) >= 0.001)
			{
				k = ((ai - NGN - o) / (NGSM * NGSF)) + k;
				o = calcM(l, k);
			}
			m = NGSM * NGSF * (Math.Pow(1 - NGECC * Math.Pow(Math.Sin(k), 2.0), -0.5));
			n = NGSM * NGSF * (1.0 - NGECC) * (Math.Pow(1 - NGECC * Math.Pow(Math.Sin(k), 2.0), -1.5));
			j = (m / n) - 1.0;

			u = Math.Tan(k) / (2.0 * n * m);
			v = Math.Tan(k) / (24.0 * n * (Math.Pow(m, 3.0))) * (5.0 + 3.0 * (Math.Pow(Math.Tan(k), 2.0)) + j - 9.0 * (Math.Pow(Math.Tan(k), 2.0)) * j);
			w = Math.Tan(k) / (720.0 * n * (Math.Pow(m, 5.0))) * (61.0 + 90.0 * (Math.Pow(Math.Tan(k), 2.0)) + 45.0 * (Math.Pow(Math.Tan(k), 4.0)));
			x = (1.0 / (Math.Cos(k))) / m;
			y = (1.0 / (Math.Cos(k))) / (6.0 * (Math.Pow(m, 3.0))) * ((m / n) + 2.0 * (Math.Pow(Math.Tan(k), 2.0)));
			z = (1.0 / (Math.Cos(k))) / (120.0 * (Math.Pow(m, 5.0))) * (5.0 + 28.0 * (Math.Pow(Math.Tan(k), 2.0)) + 24.0 * (Math.Pow(Math.Tan(k), 4.0)));
			aa = (1.0 / (Math.Cos(k))) / (5040.0 * (Math.Pow(m, 7.0))) * (61.0 + 662.0 * (Math.Pow(Math.Tan(k), 2.0)) + 1320.0 * (Math.Pow(Math.Tan(k), 4.0)) + 720.0 * (Math.Pow(Math.Tan(k), 6.0)));
			s = k - u * (Math.Pow((ah - NGE), 2.0)) +  v * (Math.Pow((ah - NGE), 4.0)) - w * (Math.Pow((ah - NGE), 6.0));
			dLat = s;
			t = NGLNG + (x * (ah - NGE)) - (y * (Math.Pow((ah - NGE), 3.0))) + (z * (Math.Pow((ah - NGE), 5.0))) - (aa * (Math.Pow((ah -NGE), 7.0)));
			dLng = t;
			dLat = dLat * 180.0 / Math.PI;
			dLng = dLng * 180.0 / Math.PI;

			// The height correction is added here and subtracted in LatLngAltToENZ, so the two
			// stay inverses.
			dAlt = dZ;
			dAlt = dAlt + ag;
		
			return true;
		}

		// Convert LatLngAlt to ENZ using TM
		public bool LatLngAltToENZ(double dLat, double dLng, double dAlt, out double dE, out double dN, out double dZ)
		{
			double ElipsoidCorr = 0;
			dE = 0;
			dN = 0;
			bool b = false;

			if (_iSystem == 1)
			{
				b = LatLngToOSTN02(dLat, dLng, out dE, out dN);
				// The height correction is looked up at the shifted grid position, not at the
				// latitude and longitude. Only system 1 has one, and every other system keeps dZ
				// equal to dAlt.
				ElipsoidCorr = ElipsoidAdjustment(dE, dN);
			}
			else if (_iSystem == 2)	// Ireland 1975
			{
				b = LatLngToTM(dLat, dLng, out dE, out dN);
				// Ireland 1975 is treated as Irish Grid TM plus a fixed offset in metres.
				// ENZToLatLngAlt undoes it with the opposite signs.
				dE = dE + 49.209;
				dN = dN - 23.481;
			}
			else if (_iSystem == 3)	// Irish Grid
			{
				b = LatLngToTM(dLat, dLng, out dE, out dN);
			}
			else if (_iSystem == 4) // Converts Lat Lng to Cartesian (in this case - eastings northings)
			{
				// One degree becomes 100000 units. A latitude of 52.5 gives a northing of 5250000.
				// This branch never sets b, so the method returns false here even though dE and dN
				// are filled in.
				dE = dLng * 100000d;
				dN = dLat * 100000d;
			}
			else if (_iSystem == 5)	// UTM
			{
				b = LatLngToUTM(dLat, dLng, out dE, out dN);
			}
			dZ = dAlt - ElipsoidCorr;
			return (b);
		}

		// ------------
		// Ordnance Survey National Grid Eastings/Northings (and reversal: NGRef to ENZ)
		// ------------

		private double calcM(double n, double latr)
		{	
			double sma = NGSM;
			double e = Math.Sqrt(Math.Pow(sma, 2.0) - (Math.Pow(sma, 2.0) * NGECC));
			double a = (1 + n + (1.25 * (Math.Pow(n, 2.0))) + (1.25 * (Math.Pow(n, 3.0)))) * (latr - NGLAT);
			double b = ((3.0 * n) + (3.0 * n * n) + (21.0 / 8.0 * (Math.Pow(n, 3.0)))) * Math.Sin(latr - NGLAT) * Math.Cos(latr + NGLAT);
			double c = (15.0 / 8.0 * (Math.Pow(n, 2.0)) + 15.0 / 8.0 * (Math.Pow(n, 3.0))) * Math.Sin(2.0*(latr - NGLAT)) * Math.Cos(2.0*(latr + NGLAT));
			double d = 35.0 / 24.0 * (Math.Pow(n, 3.0)) * Math.Sin(3.0 * (latr - NGLAT)) * Math.Cos(3.0 * (latr + NGLAT));
			return (e * NGSF * (a - b + c - d));
		}

		/// <summary>
		/// sHemCode is read only for UTM. It must be a zone number followed by a hemisphere letter,
		/// such as "30N".
		/// </summary>
		public bool ENZToLatLngAlt(	double dE, double dN, double dZ, out double dLat, out double dLng,	out double dAlt, string sHemCode)
		{
			dLat = 0;
			dLng = 0;
			dAlt = dZ;
			bool bRet = false;
			if (_iSystem == 1)
			{
				bRet = OSTN02ToLatLng(dE, dN, dZ, out dLat, out dLng, out dAlt);
			}
			else if (_iSystem == 2)
			{
				dE -= (49.209);
				dN += (23.481);
				bRet = TMToLatLng(dE, dN, out dLat, out dLng);
			}
			else if (_iSystem == 3)	// Ireland TM
			{
				bRet = TMToLatLng(dE, dN, out dLat, out dLng);
			}
			else if (_iSystem == 4)
			{
				dLng = dE / 100000d;
				dLat = dN / 100000d;
			}
			else if (_iSystem == 5)	// UTM
			{
				bRet = UTMToLatLng(dE, dN, sHemCode, out dLat, out dLng);
			}
			return bRet;
		}


		/// <summary>
		/// An unknown name leaves every setting as it was and still returns true. For UKOSTN the
		/// constants are written before the file check, so a false return still changes NGSF
		/// through NGECC while _iSystem and the file name stay as they were.
		/// </summary>
		public bool SetCoordSystem(string sSystem, string sCorrectionFile)
		{
			// Convert string to local system scale reduction, eastings/northings and central meridian constants
			int iCoordSystem = 0;
			switch (sSystem)
			{
				case "UKOSTN":
					iCoordSystem = 1;
					break;
				case "Ireland 1975":
					iCoordSystem = 2;
					break;
				case "ITM":
					iCoordSystem = 3;
					break;
				case "UTM":
					iCoordSystem = 5;
					break;
			}

			if (iCoordSystem == 1)	// OSTN02
			{
				// INTIALISE OSTN02 INFORMATION
				NGSF = 0.9996012717;
				NGLAT = 0.8552113335;
				NGLNG = -0.03490658504;
				NGE = 400000.0;
				NGN = -100000.0;
				NGSM = 6378137.0;
				NGECC = 0.0066943800355;

				if (!File.Exists(sCorrectionFile))
					return false;

				_sCorrectionFile = sCorrectionFile;
				_iSystem = 1;
			}
			else if (iCoordSystem == 2)	// Ireland 1975
			{
				NGSF = 1.000035; 
				NGE = 200000.000; 
				NGN	= 250000.000;
				NGLAT = 0.9337511498169663;
				NGLNG = -0.13962634015954636; 
				NGSM = 6378137.0;
				NGECC = 0.006694380022903416;
				_iSystem = 2;
			}
			else if (iCoordSystem == 3)	// Irish Grid
			{
				NGSF = 0.999820;
				NGE	= 600000.000;
				NGN	= 750000.000;
				NGLAT = 0.9337511498169663;
				NGLNG = -0.13962634015954636;
				NGSM	= 6378137.000;
				NGECC	= 0.006694380022903416;
				_iSystem = 3;
			}

			if (iCoordSystem == 4)	// LatLng => Eastings/Northings
			{
				_iSystem = 4;
			}
			else if (iCoordSystem == 5)	// UTM
			{
				// INTIALISE UTM INFORMATION
				NGSF = 0.9996;
				NGLAT = 0.8552113335;
				NGLNG = -0.03490658504;
				NGE = 400000.0;
				NGN = -100000.0;
				NGSM = 6378137.0;
				NGECC = 0.0066943800355;

				_iSystem = 5;
			}
			return (true);
		}

		// ------------
		// UTM (and reverse)
		// ------------
		
		/*
		 * Name: LatLngToUTM
		 * Input in degrees
		 */
		
		private bool LatLngToUTM(double dLat, double dLng, out double dE, out double dN)
		{
			// Convert the latitude and longitude degree to radian.
			double Lat = dLat * Math.PI / 180.0;
			double Lon = dLng * Math.PI / 180.0;

			// Calculate the central meridian of the zone
		    double meredianLon;
			// Longitudes strictly between -6 and 6 are handled here, so the general formula below
			// never divides by zero.
			if (dLng > (-6.0) && dLng <= 0.0)
		    {
		        meredianLon = (-3.0);
			}
			else if (dLng < 6.0 && dLng > 0.0)
			{
				meredianLon = 3.0;
			}
			else
			{
				// The integer division gives plus or minus 3 depending on sign. dLng 10 gives 1*6
				// + 3 = 9, and dLng -10 gives -6 - 3 = -9.
				meredianLon = ((int)(dLng/6)) * 6 + 3 * ((int)(dLng / 6)) / Math.Abs((int)(dLng / 6));
			}
			double LongOrigin = meredianLon * Math.PI / 180;

			// Calculate Easting and Northing
			double a = NGECC / (1.0 - NGECC);
			double v = NGSM / Math.Sqrt(1.0 - NGECC * Math.Sin(Lat) * Math.Sin(Lat));
			double T = Math.Tan(Lat) * Math.Tan(Lat);
			double C = a * Math.Cos(Lat) * Math.Cos(Lat);
			double A = Math.Cos(Lat) * (Lon - LongOrigin);
			double M = NGSM * ((1 - NGECC / 4 - 3 * NGECC * NGECC / 64 - 5 * NGECC * NGECC * NGECC / 256) * Lat
												- (3 * NGECC / 8 + 3 * NGECC * NGECC / 32 + 45 * NGECC * NGECC *NGECC / 1024) * Math.Sin(2 * Lat)
												+ (15 * NGECC * NGECC / 256 + 45 * NGECC * NGECC * NGECC / 1024) * Math.Sin(4 * Lat)
												- (35 * NGECC * NGECC * NGECC / 3072) * Math.Sin(6 * Lat));
			// The 500000 m false easting keeps eastings positive across the zone.
			dE = (double)(NGSF * v * (A + (1- T + C)* A*A*A /6
								   + (5 - 18 * T + T * T + 72 * C -58 * a)*A*A*A*A*A/120) + 500000);
			dN = (double)(NGSF * (M+v*Math.Tan(Lat)*(A*A/2+(5-T+9*C+4*C*C)*A*A*A*A/24
											 +(61-58*T+T*T+600*C-330*a)*A*A*A*A*A*A/720)));
		     //Adjust for the southern hemisphere
			if (dLat < 0.0)
		    {
				// Southern points take a 10,000,000 m false northing so that northings stay
				// positive.
				dN = dN + 10000000;
			}
			return true;
		}

		/* This function to use to convert UTM to LatLng */
		/*
		 * Name: UTMToLatLng
		 * Input
		 * In degree
		 */		
		private bool UTMToLatLng(double utmX, double utmY, string utmZone, out double latitude, out double longitude)
		{
			// Any zone string not ending in n or N returns false with zero outputs. A null string
			// throws.
			bool isNorthHemisphere = utmZone.ToLower().EndsWith("n");	// Secified as text at startup

			if (!isNorthHemisphere)
			{
				longitude = 0;
				latitude = 0;
				return false;
			}

			// All but the last character must parse as an integer, or int.Parse throws.
			int diffNorthing = int.Parse(utmZone.Remove(utmZone.Length - 1));
			double equatorRadius = 6378137;
			double eccPrimeSquared;
			double polarRadius = 6356752.314245;

			eccPrimeSquared = Math.Pow(Math.Pow((Math.Pow(equatorRadius, 2) - Math.Pow(polarRadius, 2)), .5) / polarRadius, 2);
			var n = Math.Pow(equatorRadius, 2) / polarRadius;

			var x = utmX - 500000;

			var y = isNorthHemisphere ? utmY : utmY - 10000000;

			// +3 puts origin in middle of zone
			var longOrigin = (diffNorthing * 6 - 183);

			var M = y / 6363651.2449104;
			var mu = n / Math.Pow(1 + eccPrimeSquared * Math.Pow((Math.Cos(M)), 2), .5) * 0.9996;

			var big = x / mu;

			var v1 = Math.Sin(2 * M);
			var v2 = v1 * Math.Pow((Math.Cos(M)), 2);
			var v3 = M + v1 / 2;
			var v4 = (3 * v3 + v2) / 4;
			var v5 = (5 * v4 + v2 * Math.Pow((Math.Cos(M)), 2)) / 3;

			var e1 = 0.75 * eccPrimeSquared;
			var e2 = 1.6666666666666667 * Math.Pow(e1, 2);
			var e3 = 1.2962962962962963 * Math.Pow(e1, 3);

			var s1 = 0.9996 * n * (M - e1 * v3 + e2 * v4 - e3 * v5);
			var smallY = (y - s1) / mu;

			var y1 = eccPrimeSquared * Math.Pow(big, 2) / 2 * Math.Pow(Math.Cos(M), 2);
			var z = big * (1 - y1 / 3);
			var y3 = smallY * (1 - y1) + M;

			var w1 = Math.Atan((Math.Exp(z) - Math.Exp(-z)) / 2 / Math.Cos(y3));
			var w2 = Math.Atan(Math.Cos(w1) * Math.Tan(y3));
			longitude = (w1 / Math.PI * 180 + longOrigin);
			latitude = ((M + (1 + eccPrimeSquared * Math.Pow(Math.Cos(M), 2) - 1.5 * eccPrimeSquared * Math.Sin(M) * Math.Cos(M) * (w2 - M)) * (w2 - M)) / Math.PI * 180);

			return true;
		}

		private bool TMToLatLng(double dE, double dN, out double dLat, out double dLng)
		{
			double latr, lonr, ecc1, rho, nu, semiMinor;
			double mOrigLatitude; 
			double mOrigLongitude;

			double mCurrEasting = dE;
			double mCurrNorthing = dN;

			// Both origins are zero, so the relative eastings and northings equal the inputs.
			mOrigLatitude = 0.0;
			mOrigLongitude = 0.0;

			double relEastings = mCurrEasting - mOrigLatitude; //calculate relative easting.
			double relNorthings = mCurrNorthing - mOrigLongitude; //calculate relative northing.
			semiMinor = Math.Sqrt(Math.Pow(NGSM, 2.0) - (Math.Pow(NGSM, 2.0) * NGECC));
			ecc1 = (NGSM - semiMinor) / (NGSM + semiMinor);
			latr = ((relNorthings - NGN) / (NGSM * NGSF)) + NGLAT;
			double M = calcM(ecc1, latr);
			// Math.Abs makes this stop on overshoot in either direction, stopping once the
			// residual is under 1 mm.
			while (Math.Abs(relNorthings - NGN - M) >= 0.001)
			{
				latr = ((relNorthings - NGN - M) / (NGSM * NGSF)) + latr;
				M = calcM(ecc1, latr);
			}
			rho = NGSM * NGSF * (Math.Pow(1.0 - NGECC * Math.Pow(Math.Sin(latr), 2.0), -0.5));
			nu = NGSM * NGSF * (1.0 - NGECC) * (Math.Pow(1 - NGECC * Math.Pow(Math.Sin(latr), 2.0), -1.5));
			double eta = (rho / nu) - 1.0;

			//calculate sub-meranean factors.
			double f1 = Math.Tan(latr) / (2.0 * nu * rho);
			double f2 = Math.Tan(latr) / (24.0 * nu * (Math.Pow(rho, 3.0))) * (5.0 + 3.0 * (Math.Pow(Math.Tan(latr), 2.0)) + eta - 9.0 * (Math.Pow(Math.Tan(latr), 2.0)) * eta);
			double f3 = Math.Tan(latr) / (720.0 * nu * (Math.Pow(rho, 5.0))) * (61.0 + 90.0 * (Math.Pow(Math.Tan(latr), 2.0)) + 45.0 * (Math.Pow(Math.Tan(latr), 4.0)));
			double f4 = (1.0 / (Math.Cos(latr))) / rho;
			double f5 = (1.0 / (Math.Cos(latr))) / (6.0 * (Math.Pow(rho, 3.0))) * ((rho / nu) + 2.0 * (Math.Pow(Math.Tan(latr), 2.0)));
			double f6 = (1.0 / (Math.Cos(latr))) / (120.0 * (Math.Pow(rho, 5.0))) * (5.0 + 28.0 * (Math.Pow(Math.Tan(latr), 2.0)) + 24.0 * (Math.Pow(Math.Tan(latr), 4.0)));
			double f7 = (1.0 / (Math.Cos(latr))) / (5040.0 * (Math.Pow(rho, 7.0))) * (61.0 + 662.0 * (Math.Pow(Math.Tan(latr), 2.0)) + 1320.0 * (Math.Pow(Math.Tan(latr), 4.0)) + 720.0 * (Math.Pow(Math.Tan(latr), 6.0)));

			//calculate latitude and return result.
			latr = latr - f1 * (Math.Pow((relEastings - NGE), 2.0)) +  f2 * (Math.Pow((relEastings - NGE), 4.0)) - f3 * (Math.Pow((relEastings - NGE), 6.0));
			dLat = latr;
			
			//calculate longitude and return result.
			lonr = NGLNG + (f4 * (relEastings - NGE)) - (f5 * (Math.Pow((relEastings - NGE), 3.0))) + (f6 * (Math.Pow((relEastings - NGE), 5.0))) - (f7 * (Math.Pow((relEastings - NGE), 7.0)));
			dLng = lonr;
			
			//convert to angular measure
			dLat = dLat * 180 / Math.PI;
			dLng = dLng * 180 / Math.PI;

			return(true);
		}

		private bool LatLngToTM(double dLat, double dLng, out double dE, out double dN)
		{
			// Convert the latitude and longitude degree to radian.
			double Lat = dLat * Math.PI / 180.0;
			double Lon = dLng * Math.PI / 180.0;

			// Calculate Easting and Northing
			double a, b, c, d, e;
			double semiMinorAxis = Math.Sqrt(Math.Pow(NGSM, 2.0) - (Math.Pow(NGSM, 2.0) * NGECC));
			double flatteningRatio = (NGSM - semiMinorAxis) / (NGSM + semiMinorAxis);
			double nu, rho;
			rho = NGSM * NGSF * Math.Pow(1.0 - (NGECC * (Math.Pow(Math.Sin(Lat), 2.0))), -0.5);
			nu = (NGSM * NGSF) * (1.0 - NGECC) * (Math.Pow(1.0 - (NGECC * Math.Pow(Math.Sin(Lat), 2.0)), -1.5));
			e = (rho / nu) - 1.0;
			a = (1.0 + flatteningRatio + (1.25 * (Math.Pow(flatteningRatio, 2.0))) + (1.25 * (Math.Pow(flatteningRatio, 3.0)))) * (Lat - NGLAT);
			b = ((3.0 * flatteningRatio) + (3.0 * flatteningRatio * flatteningRatio) + ((21.0 / 8.0) * (Math.Pow(flatteningRatio, 3.0)))) * Math.Sin(Lat - NGLAT) * Math.Cos(Lat + NGLAT);
			c = ((15.0 / 8.0) * (Math.Pow(flatteningRatio, 2.0)) + (15.0 / 8.0) * (Math.Pow(flatteningRatio, 3.0))) * Math.Sin(2.0 * (Lat - NGLAT)) * Math.Cos(2.0 * (Lat + NGLAT));
			d = ((35.0 / 24.0) * (Math.Pow(flatteningRatio, 3.0))) *  Math.Sin(3.0 * (Lat - NGLAT)) * Math.Cos(3.0 * (Lat + NGLAT));
			double M = (semiMinorAxis * NGSF) * (a - b + c - d) + NGN;

			double p1,p2;
			double v1 = (1.0 / 2.0) * rho * Math.Sin(Lat) * Math.Cos(Lat);
			double v2 = (1.0 / 24.0) * rho * Math.Sin(Lat) * (Math.Pow(Math.Cos(Lat), 3.0)) * (5.0 - (Math.Pow(Math.Tan(Lat), 2.0)) + 9.0 * e);
			double v3 =	(1.0 / 720.0 ) * rho * Math.Sin(Lat) * (Math.Pow(Math.Cos(Lat), 5.0)) * (61.0 - 58.0 * (Math.Pow(Math.Tan(Lat), 2.0)) + Math.Pow(Math.Tan(Lat), 4.0));
			double v4 = rho * Math.Cos(Lat);
			double v5 = (rho / 6.0) * (Math.Pow(Math.Cos(Lat), 3.0)) * ((rho / nu) - (Math.Pow(Math.Tan(Lat), 2.0)));
			double v6 =  (rho / 120.0) * (Math.Pow(Math.Cos(Lat), 5.0)) * (5.0 - 18.0 * (Math.Pow(Math.Tan(Lat), 2.0)) + (Math.Pow(Math.Tan(Lat), 4.0)) + 14.0 * e - 58.0 * (Math.Pow(Math.Tan(Lat), 2.0)) * e);

			// Calculate Eastings and Northings
			p1 = NGE + (v4 * (Lon - NGLNG)) + (v5 * (Math.Pow(Lon - NGLNG, 3.0))) + (v6 * (Math.Pow(Lon - NGLNG, 5.0)));
			p2 = M + (v1 * (Math.Pow(Lon - NGLNG, 2.0))) + (v2 * (Math.Pow(Lon - NGLNG, 4.0))) + (v3 * (Math.Pow(Lon - NGLNG, 6.0)));

			dE = p1;
			dN = p2;

			return true;
		}

		/// <summary>
		/// This holds one corner's shifts in metres and its record index. Its fields start at zero,
		/// and that zero is the value used for corners that are not read.
		/// </summary>
		class sData 
		{
			public double shE;
			public double shN;
			public double shZ;
			public long rec;
		};
	}
}
