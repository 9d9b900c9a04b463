/*
 * Holds a fixed table of timing constants that other code reads through accessors and properties;
 * nothing here computes with them. Init fills the arrays and scalars with one of two hard-coded
 * sets. The first set is chosen when the string is "CENTRO", or when it is null or empty and the
 * active device is 2; otherwise the second set is used. The two-dimensional arrays are indexed
 * [speed 0..2, order 0..1], and the one-dimensional ones by order 0..1. Every scalar has a setter,
 * so callers can override single values after construction.
 */
using System;

namespace Utilities
{
	public class Times
	{
		#region Properties
		public double ExecutionTimeV {get{return m_dExecutionTimeV;} set{m_dExecutionTimeV = value;}}
		public double LightOnTime {get{return m_dLightOnTime;} set{m_dLightOnTime = value;}}
		public double LightOffTime {get{return m_dLightOffTime;} set{m_dLightOffTime = value;}}
		public double InjectTime {get{return m_dInjectTime;} set{m_dInjectTime = value;}}
		public double XTime {get{return m_dXTime;} set{m_dXTime = value;}}
		public double YTime {get{return m_dYTime;} set{m_dYTime = value;}}
		public double XOverHead {get{return m_dXOverHead;} set{m_dXOverHead = value;}}
		public double YOverHead {get{return m_dYOverHead;} set{m_dYOverHead = value;}}
		public double OutputTime {get{return m_dOutputTime;} set{m_dOutputTime = value;}}
		public double FilterChangeTime {get{return m_dFilterChangeTime;} set{m_dFilterChangeTime = value;}}
		public double FpFilterChangeTime {get{return m_dFpFilterChangeTime;} set{m_dFpFilterChangeTime = value;}}
		public bool	InjectInMeasurement {get{return m_bInjectInMeasurement;} set{m_bInjectInMeasurement = value;}}
        #endregion

		#region Variables
		/// <summary>
		/// Only the object constructor sets this; otherwise it stays 0, and Init reads it only when
		/// the string is null or empty.
		/// </summary>
		private int m_nActiveDevice;
		/// <summary>
		/// Three speed levels by two orders; both sets leave ramp length and ramp time at 0 for
		/// level 0.
		/// </summary>
		private double[,] m_aSpeed = new double[3, 2];
		private double[,] m_aRampLength = new double[3, 2];
		private double[,] m_aRampTime = new double[3, 2];
		private double[] m_aExecutionTime = new double[2];
		private double[] m_aExecutionTimeMT = new double[2];
		private double m_dExecutionTimeV;
		private double m_dLightOnTime;
		private double m_dLightOffTime;
		private double m_dInjectTime;
		private double m_dXTime;
		private double m_dYTime;
		private double m_dXOverHead;
		private double m_dYOverHead;
		private double m_dOutputTime;
		private double m_dFilterChangeTime;
		private double m_dFpFilterChangeTime;
		private bool m_bInjectInMeasurement;
		#endregion

		#region Constructors
		public Times()
		{
			Init("");
		}
		/// <summary>
		/// o must be a boxed int: anything else makes the unboxing throw InvalidCastException, and
		/// null throws NullReferenceException.
		/// </summary>
		public Times(object o)
		{
			m_nActiveDevice = (int)o;
			Init("");
		}
		/// <summary>
		/// Leaves m_nActiveDevice at 0, so only "CENTRO" selects the first set; any other value,
		/// including null or empty, selects the second.
		/// </summary>
		public Times(string str)
		{
            Init(str);
		}
		#endregion

		#region Methods
		/// <summary>
		/// Example: with the first set, Speed(0, 0) returns 20.51 and Speed(0, 1) returns 34.45.
		/// nSpeed outside 0..2 or nOrder outside 0..1 throws IndexOutOfRangeException; the same
		/// holds for the other accessors.
		/// </summary>
		public double Speed(int nSpeed, int nOrder)
		{
			return m_aSpeed[nSpeed, nOrder];
		}
		public double RampLength(int nSpeed, int nOrder)
		{
			return m_aRampLength[nSpeed, nOrder];
		}
		public double RampTime(int nSpeed, int nOrder)
		{
			return m_aRampTime[nSpeed, nOrder];
		}
		public double ExecutionTime(int nOrder)
		{
			return m_aExecutionTime[nOrder];
		}
		public double ExecutionTimeMT(int nOrder)
		{
			return m_aExecutionTimeMT[nOrder];
		}
		private void Init(string str)
		{
            // The comparison is exact and case-sensitive. This branch returns early and never
            // assigns m_dInjectTime, m_dXTime, m_dYTime or m_bInjectInMeasurement, so they keep
            // their defaults of 0 and false.
            if (str == "CENTRO" || (String.IsNullOrEmpty(str) && m_nActiveDevice == 2))
			{
                    // MO50-D (Lot 84645) XSpeed = 43.64 (measured, therefore here) XRampLength = 0.0234
                    // MO50-C (Lot 84117) XSpeed = 20.51
                    // MO50-B (Lot 84118) XSpeed = 20.51
                    // MO50-A (Lot 84119) XSpeed = 20.51
                    m_aSpeed[0, 0] = 20.51;
                    m_aSpeed[0, 1] = 34.45;

                    m_aSpeed[1, 0] = 93.75;
                    m_aSpeed[1, 1] = 93.75;

                    m_aSpeed[2, 0] = 187.5;
                    m_aSpeed[2, 1] = 187.5;

                    m_aRampLength[0, 0] = 0;
                    m_aRampLength[0, 1] = 0;

                    m_aRampLength[1, 0] = 3.8;
                    m_aRampLength[1, 1] = 1.8;

                    m_aRampLength[2, 0] = 11.3;
                    m_aRampLength[2, 1] = 5.5;

                    m_aRampTime[0, 0] = 0;
                    m_aRampTime[0, 1] = 0;

                    m_aRampTime[1, 0] = 0.0673;
                    m_aRampTime[1, 1] = 0.0298;

                    m_aRampTime[2, 0] = 0.1033;
                    m_aRampTime[2, 1] = 0.0466;

                    m_aExecutionTime[0] = 0.108;
                    m_aExecutionTime[1] = 0.102;

                    m_aExecutionTimeMT[0] = 0.025;
                    m_aExecutionTimeMT[1] = 0.02;

                    m_dExecutionTimeV = 0.01;
                    m_dLightOnTime = 0.000;
                    m_dLightOffTime = 0.000;
                    m_dXOverHead = 0.0343;					// The already existing Protocol Offsets imply
                    m_dYOverHead = 0.0266;					// this setting.
                    m_dOutputTime = 0.05;
                    m_dFilterChangeTime = 0.000;
                    m_dFpFilterChangeTime = 0.000;
                    return;
			}

                    // X-Speed = 43.64 min, y = 26.00 min @ 16 wells -> x = 21.79sec, y = 19.2 sec
                    m_aSpeed[0, 0] = 43.64;
                    m_aSpeed[0, 1] = 26.00;

                    m_aSpeed[1, 0] = 118.75;
                    m_aSpeed[1, 1] = 118.75;

                    m_aSpeed[2, 0] = 237.5;
                    m_aSpeed[2, 1] = 237.5;

                    m_aRampLength[0, 0] = 0;
                    m_aRampLength[0, 1] = 0;

                    m_aRampLength[1, 0] = 2.300;
                    m_aRampLength[1, 1] = 4.800;

                    m_aRampLength[2, 0] = 6.9;
                    m_aRampLength[2, 1] = 14.3;

                    m_aRampTime[0, 0] = 0;
                    m_aRampTime[0, 1] = 0;

                    // Compared with the first set, the ramp times for orders 0 and 1 are swapped
                    // here, e.g. level 1 gives 0.0298 and 0.0673 instead of 0.0673 and 0.0298.
                    m_aRampTime[1, 0] = 0.0298;
                    m_aRampTime[1, 1] = 0.0673;

                    m_aRampTime[2, 0] = 0.0466;
                    m_aRampTime[2, 1] = 0.1033;

					// Execution times differ per order in both sets: 0.109 and 0.097 here against
					// 0.108 and 0.102 in the first set. The MT values are 0.02 for both orders
					// here.
					m_aExecutionTime[0] = 0.109;
                    m_aExecutionTime[1] = 0.097;

						m_aExecutionTimeMT[0] = 0.02;
						m_aExecutionTimeMT[1] = 0.02;
						
                    m_dExecutionTimeV = 0.01;
                    // Unlike the first set, the light and filter change times are non-zero here,
                    // and the inject, X/Y time and inject flag fields are assigned explicitly.
                    m_dLightOnTime = 2;
                    m_dLightOffTime = 0.2;
                    m_dInjectTime = 1;
                    m_dXTime = 0;
                    m_dYTime = 0;
                    m_dXOverHead = 0.0343;					// The already existing Protocol Offsets imply
                    m_dYOverHead = 0.0266;					// this setting.
                    m_dOutputTime = 0.05;
                    m_dFilterChangeTime = 0.175;
                    m_dFpFilterChangeTime = 0.184;                      // etwas (Faktor 1.05) außerhalb der Messung
                    m_bInjectInMeasurement = false;                     // für Zeitberechnung d. Schablonenmessung mit Inject
		}
		#endregion
	}
}
