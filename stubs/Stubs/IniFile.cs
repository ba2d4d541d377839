// Stand-in for the Ini.IniFile class, which wraps the Windows profile-string calls
// (GetPrivateProfileString, WritePrivateProfileString). It hands the file on to the
// ini-parser-netstandard package and answers as those calls do: "" for a missing file, section
// or key, and a write creates what is missing and keeps the rest of the file.
using System.IO;
using System.Text;
using IniParser;
using IniParser.Model;

namespace Ini
{
    public class IniFile
    {
        public string path;
        private FileIniDataParser Parser = new FileIniDataParser();

        public IniFile(string INIPath)
        {
            path = INIPath;
            Parser.Parser.Configuration.CaseInsensitive = true;
            Parser.Parser.Configuration.SkipInvalidLines = true;
            Parser.Parser.Configuration.AllowDuplicateKeys = true;
            Parser.Parser.Configuration.AllowDuplicateSections = true;
            Parser.Parser.Configuration.AssigmentSpacer = "";
        }

        private IniData Read()
        {
            return File.Exists(path) ? Parser.ReadFile(path) : new IniData();
        }

        public void IniWriteValue(string Section, string Key, string Value)
        {
            IniData data = Read();
            data.Sections.AddSection(Section);
            data[Section][Key] = Value;
            Parser.WriteFile(path, data, new UTF8Encoding(false));
        }

        public string IniReadValue(string Section, string Key)
        {
            KeyDataCollection keys = Read()[Section];
            return keys == null ? "" : keys[Key] ?? "";
        }
    }
}
