// Stand-in for mentalis.org's Org.Mentalis.Files.IniReader; the INI work is done by the
// ini-parser-netstandard package. Each Write saves the file at once (Windows-1250, key=value).
namespace Org.Mentalis.Files
{
	using System;
	using System.IO;
	using System.Text;
	using IniParser;
	using IniParser.Model;
	using IniParser.Model.Configuration;
	using IniParser.Parser;

	public class IniReader
	{
		private string file;
		private static readonly Encoding encoding = Encoding.GetEncoding("Windows-1250");

		public IniReader(string file)
		{
			this.file = file;
		}

		private static FileIniDataParser CreateParser()
		{
			IniParserConfiguration config = new IniParserConfiguration();
			config.AssigmentSpacer = "";
			config.NewLineStr = "\r\n";
			config.CaseInsensitive = true;
			config.AllowDuplicateKeys = true;
			config.AllowDuplicateSections = true;
			config.SkipInvalidLines = true;
			return new FileIniDataParser(new IniDataParser(config));
		}

		public string ReadString(string section, string key, string defVal)
		{
			if(!File.Exists(file)) return defVal;
			IniData data = CreateParser().ReadFile(file, encoding);
			if(!data.Sections.ContainsSection(section)) return defVal;
			KeyDataCollection keys = data[section];
			if(!keys.ContainsKey(key)) return defVal;
			return keys[key];
		}

		public int ReadInteger(string section, string key, int defVal)
		{
			int result;
			if(int.TryParse(ReadString(section, key, null), out result)) return result;
			return defVal;
		}

		public bool ReadBoolean(string section, string key, bool defVal)
		{
			bool result;
			if(bool.TryParse(ReadString(section, key, null), out result)) return result;
			return defVal;
		}

		public void Write(string section, string key, string value)
		{
			FileIniDataParser parser = CreateParser();
			IniData data = File.Exists(file) ? parser.ReadFile(file, encoding) : new IniDataCaseInsensitive();
			data.Configuration = parser.Parser.Configuration;
			if(!data.Sections.ContainsSection(section)) data.Sections.AddSection(section);
			data[section][key] = value ?? "";
			parser.WriteFile(file, data, encoding);
		}

		public void Write(string section, string key, int value)
		{
			Write(section, key, value.ToString());
		}

		public void Write(string section, string key, bool value)
		{
			Write(section, key, value.ToString());
		}
	}
}
