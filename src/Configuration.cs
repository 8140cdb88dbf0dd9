/*
 * Holds cycle-tracking settings with defaults and saves or loads them as XML through
 * XmlSerializer, which writes and reads the public read-write properties. ReadXMLFile returns a
 * fresh default instance instead of throwing when reading fails, so callers always get a usable
 * object.
 */
using System;
using System.Xml.Serialization;
using System.IO;

namespace OvuWin
{
	[Serializable]
	public class Configuration
	{
		/// <summary>
		/// Resolves to config.xml in the executable's folder, computed once when the class is first
		/// used.
		/// </summary>
		public static string fileName = Path.GetDirectoryName(System.Windows.Forms.Application.ExecutablePath) + @"\config.xml";
		private int versionNumber;
		private DateTime lastPeriodDate;
		private int periodLength;
		private int lutealPhase;
		private bool avoidPregnancy;
		private bool startOnWindowsStartUp;
		/// <summary>
		/// XmlSerializer needs this public parameterless constructor, so these defaults (today, 28,
		/// 14) stay for any element absent from the file.
		/// </summary>
		public Configuration()
		{
			versionNumber = 1;
			lastPeriodDate = System.DateTime.Now.Date;
			periodLength = 28;
			lutealPhase = 14;
			avoidPregnancy = false;
			startOnWindowsStartUp = false;
		}
		public int VersionNumber
		{
			get
			{
				return versionNumber;
			}
			set
			{
				versionNumber = value;
			}
		}
		public DateTime LastPeriodDate
		{
			get
			{
				// Strips the time of day, so a value stored with 15:30 reads back as midnight of
				// that date.
				return this.lastPeriodDate.Date;
			}
			set
			{
				lastPeriodDate = value;
			}
		}
		public int PeriodLength
		{
			get
			{
				return periodLength;
			}
			set
			{
				periodLength = value;
			}
		}
		public int LutealPhase
		{
			get
			{
				return lutealPhase;
			}
			set
			{
				lutealPhase = value;
			}
		}
		public bool AvoidPregnancy
		{
			get
			{
				return avoidPregnancy;
			}
			set
			{
				avoidPregnancy = value;
			}
		}
		public bool StartOnWindowsStartup
		{
			get
			{
				return startOnWindowsStartUp;
			}
			set
			{
				startOnWindowsStartUp = value;
			}
		}


		public static void CreateXMLFile(string fileName, Configuration configClass)
		{
			XmlSerializer mySerializer = new XmlSerializer(typeof(Configuration));
			// CreateText overwrites any existing file at this path.
			StreamWriter myWriter = File.CreateText(fileName);
			mySerializer.Serialize(myWriter, configClass);
			myWriter.Flush();
			myWriter.Close();
		}

		public static Configuration ReadXMLFile(string fileName)
		{
			XmlSerializer mySerializer = new XmlSerializer(typeof(Configuration));
			Configuration tempClass;
			StreamReader myReader = null;
			try
			{
				myReader = File.OpenText(fileName);
				tempClass = (Configuration)mySerializer.Deserialize(myReader);
				myReader.Close();
				return tempClass;
			}
			catch (Exception)
			{
				// Any failure, from a missing file to malformed XML, lands here; the reader is
				// closed only if opening succeeded.
				if (myReader != null)
					myReader.Close();
				return new Configuration();
			}
		}

	}
}
