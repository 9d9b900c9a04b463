/*
 * Holds text fields that describe a measurement: its time and state, the data and parameter files
 * with their times, the application version, the Reader value and the OS string. All are plain get
 * and set properties whose fields start as null.
 */
using System;

namespace ParaLayer
{												
	/// <summary>
	/// Serializable lets formatters such as BinaryFormatter store every field, public or private,
	/// under its field name, so renaming a field changes the stored form.
	/// </summary>
	[Serializable()]
	public class StatisticsObj
	{
		private string m_sMeasurement;
		private string m_sTimeOfMeasurement;
		private string m_sStateOfMeasurement;
		private string m_sDataFile;
		private string m_sDataFileTime;
		private string m_sParaFile;
		private string m_sParaFileTime;
		public string m_sAppVersion;
		public string m_sReader;
		private string m_sOS;

		public StatisticsObj(){}

		public string Measurement
		{
			get { return m_sMeasurement;}
			set { m_sMeasurement = value;}
		}

		public string TimeOfMeasurement
		{
			get { return m_sTimeOfMeasurement;}
			set { m_sTimeOfMeasurement = value;}
		}

		public string StateOfMeasurement
		{
			get { return m_sStateOfMeasurement;}
			set { m_sStateOfMeasurement = value;}
		}

		public string DataFile
		{
			get { return m_sDataFile;}
			set { m_sDataFile = value;}
		}

		public string DataFileTime
		{
			get { return m_sDataFileTime;}
			set { m_sDataFileTime = value;}
		}

		public string ParaFile
		{
			get { return m_sParaFile;}
			set { m_sParaFile = value;}
		}

		public string ParaFileTime
		{
			get { return m_sParaFileTime;}
			set { m_sParaFileTime = value;}
		}

		public string AppVersion
		{
			get { return m_sAppVersion;}
			set { m_sAppVersion = value;}
		}

		public string Reader
		{
			get { return m_sReader;}
			set { m_sReader = value;}
		}

		public string OS
		{
			get { return m_sOS;}
			set { m_sOS = value;}
		}
	}
}
