// Host stand-in: the host's SQL configuration store and database engines.
// Values are kept in an XML file under the host's data folder, so they survive a restart.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Linq;

namespace Quaretix.InShop.DatabaseLayer
{
    public class SQLConfig
    {
        public const string GlobalSettingSection = "Global";
        public const string UploadOnlyChangedFilesInChangeMode = "UploadOnlyChangedFilesInChangeMode";

        private readonly string _path;
        private readonly Dictionary<string, string> _values = new Dictionary<string, string>();

        public SQLConfig(string path)
        {
            _path = path;
            if (File.Exists(path))
                foreach (XElement e in XDocument.Load(path).Root.Elements("Value"))
                    _values[(string)e.Attribute("Key")] = e.Value;
        }

        public bool ValueExists(string section, string name)
        {
            return _values.ContainsKey(section + "/" + name);
        }

        public string ReadString(string section, string name)
        {
            string value;
            return _values.TryGetValue(section + "/" + name, out value) ? value : null;
        }

        public bool ReadBoolean(string section, string name)
        {
            return bool.Parse(ReadString(section, name));
        }

        public int ReadInteger(string section, string name)
        {
            return int.Parse(ReadString(section, name));
        }

        public Dictionary<string, string> ReadSection(string section)
        {
            return _values.Where(v => v.Key.StartsWith(section + "/")).ToDictionary(v => v.Key.Substring(section.Length + 1), v => v.Value);
        }

        public void Write(string section, string name, string value)
        {
            _values[section + "/" + name] = value;
            ApplyChanges();
        }

        public void ApplyChanges()
        {
            new XDocument(new XElement("SQLConfig", _values.Select(v => new XElement("Value", new XAttribute("Key", v.Key), v.Value)))).Save(_path);
        }
    }

    /// <summary>Host stand-in: the warehouse database; here it reaches the settings store.</summary>
    public class DBEngine
    {
        public DBEngine(SQLConfig config)
        {
            Config = config;
        }

        public SQLConfig Config { get; private set; }
    }

    /// <summary>Host stand-in: the business core's database access of the older API.</summary>
    public class DBEngineMod : DBEngine
    {
        public DBEngineMod(SQLConfig config) : base(config)
        {
        }
    }
}
