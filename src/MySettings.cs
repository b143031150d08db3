/*
 * Saves chosen application settings to a flat XML file and reads them back. Save picks properties
 * by name prefix, sorts them and writes each value as invariant-culture text. Load finds each
 * stored name among the settings properties and converts the text back to that property's type,
 * skipping unknown names.
 */
namespace DalviDor
{
	using System;
	using System.Collections.Generic;
	using System.Configuration;
	using System.Globalization;
	using System.IO;
	using System.Text;
	using System.Xml;

	// Saves and loads the "__" language strings or the "_" configuration values of the
	// settings to a small XML file: <settings><setting name="..">value</setting></settings>.
	internal class MySettings
	{
		public enum FILE_LOCATION { USER_DIRECTORY, DEFINED_DIRECTORY }
		public enum FILE_TYPE { LANGUAGE, CONFIGURATION }

		public readonly string USER_DIR_DEF_PROGRAM = "PELNONO_Subtitle_Creator";

		private Properties.Settings settings;

		public MySettings(Properties.Settings settings)
		{
			this.settings = settings;
		}

		private string UserDirectory()
		{
			return Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData) + "\\" + USER_DIR_DEF_PROGRAM;
		}

		/// <summary>
		/// A name starting with two underscores counts only as LANGUAGE, and one with a single
		/// underscore only as CONFIGURATION, so "__menu_file" and "_autosave" never share a file.
		/// </summary>
		private static bool IsOfType(string name, FILE_TYPE type)
		{
			if(type == FILE_TYPE.LANGUAGE) return name.StartsWith("__");
			return name.StartsWith("_") && !name.StartsWith("__");
		}

		public void Save(string file, FILE_LOCATION location, FILE_TYPE type, string directory, bool x)
		{
			string path;
			if(location == FILE_LOCATION.USER_DIRECTORY) {
				// The folder is created before XmlWriter.Create opens the file there;
				// DEFINED_DIRECTORY gets no such step.
				Directory.CreateDirectory(UserDirectory());
				path = UserDirectory() + "\\" + file;
			} else {
				path = directory + "\\" + file;
			}

			List<string> names = new List<string>();
			foreach(SettingsProperty property in settings.Properties) {
				if(IsOfType(property.Name, type)) names.Add(property.Name);
			}
			// Ordinal sorting keeps element order the same across saves, whatever the culture.
			names.Sort(StringComparer.Ordinal);

			XmlWriterSettings ws = new XmlWriterSettings();
			ws.Indent = true;
			ws.Encoding = new UTF8Encoding(false);
			ws.NewLineHandling = NewLineHandling.Entitize;
			using(XmlWriter w = XmlWriter.Create(path, ws)) {
				w.WriteStartElement("settings");
				foreach(string name in names) {
					w.WriteStartElement("setting");
					w.WriteAttributeString("name", name);
					w.WriteString(Convert.ToString(settings[name], CultureInfo.InvariantCulture));
					w.WriteEndElement();
				}
				w.WriteEndElement();
			}
		}

		public void Load(string file, FILE_LOCATION location, string directory, bool x)
		{
			string path = directory + "\\" + file;
			// The user-directory copy wins when it exists; otherwise directory is used, and a
			// missing file leaves the settings unchanged.
			if(location == FILE_LOCATION.USER_DIRECTORY && File.Exists(UserDirectory() + "\\" + file))
				path = UserDirectory() + "\\" + file;
			if(!File.Exists(path)) return;

			XmlDocument doc = new XmlDocument();
			doc.PreserveWhitespace = true;
			using(FileStream fs = File.OpenRead(path)) {
				doc.Load(fs);
			}
			foreach(XmlElement e in doc.SelectNodes("/settings/setting")) {
				SettingsProperty property = settings.Properties[e.GetAttribute("name")];
				if(property == null) continue;
				try {
					// A value that fails to convert leaves that setting as it was, and the loop
					// moves on.
					settings[property.Name] = Convert.ChangeType(e.InnerText, property.PropertyType, CultureInfo.InvariantCulture);
				} catch(FormatException) {
				} catch(InvalidCastException) {
				} catch(OverflowException) {
				}
			}
		}
	}
}
