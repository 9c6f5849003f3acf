// Library replacement for the connector library's configuration model: ConfigurationManager.Load
// reads a configuration XML file (channels, bindings, exchange entities, locations, log service,
// preference section). "{DocumentRoot}" and "{ProgramFolder}" in the file stand for the
// configuration's data folder and the program's folder. ValidResult lists what GenerateConfig
// finds invalid.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using Quaretix.InShop.DataConnectors.DataExchangeLayer;
using Quaretix.InShop.DataExchange.DataConnectors;

namespace Quaretix.InShop.DataConnectors.Configurations
{
    public class Configuration
    {
        public string Path { get; set; }
        public Channels Channels { get; set; }
        public LogService LogService { get; set; }
        public Dictionary<string, string> PreferenceSection { get; set; }
    }

    public class Channels
    {
        public Channel Import { get; set; }
        public Channel Export { get; set; }
    }

    public class Channel
    {
        public List<UniversalBinding> UniversalBindings { get; set; }
        public Locations Locations { get; set; }
        public List<ExchangeEntity> Entites { get; set; }

        public ExchangeEntity GetExchangeEntity(string name)
        {
            ExchangeEntity entity = Entites.Find(e => e.Name == name);
            if (entity == null)
                throw new KeyNotFoundException("Exchange entity " + name + " is not in the configuration.");
            return entity;
        }
    }

    public class Locations
    {
        public string TargetDataLocation { get; set; }
        public string SourceDataLocation { get; set; }
        public string StylesheetLocation { get; set; }
        public string ESConnectorTemplatePath { get; set; }
    }

    public class LogService
    {
        public string Folder { get; set; }
        public string CurrentFolder { get; set; }
    }

    /// <summary>Changes made to a loaded configuration before a run; the module adds none.</summary>
    public class ConfigurationItemModify
    {
        public void ApplyModifycations(Configuration configuration)
        {
        }
    }

    public static class ConfigurationManager
    {
        public static Configuration Load(string path)
        {
            string identity = System.IO.Path.GetFileNameWithoutExtension(path);
            string text = File.ReadAllText(path)
                .Replace("{DocumentRoot}", System.IO.Path.Combine(DataConnectorDeployer.GetDocumentRootFolder(null, null), identity))
                .Replace("{ProgramFolder}", AppDomain.CurrentDomain.BaseDirectory.TrimEnd('/', '\\'));
            XElement root = XElement.Parse(text);
            XElement log = root.Element("LogService");
            return new Configuration
            {
                Path = path,
                Channels = new Channels { Import = ReadChannel(root.Element("Channels").Element("Import")), Export = ReadChannel(root.Element("Channels").Element("Export")) },
                LogService = new LogService { Folder = (string)log.Attribute("Folder"), CurrentFolder = (string)log.Attribute("CurrentFolder") },
                PreferenceSection = root.Element("Preferences").Elements("Preference").ToDictionary(p => (string)p.Attribute("Name"), p => (string)p.Attribute("Value")),
            };
        }

        private static Channel ReadChannel(XElement channel)
        {
            XElement locations = channel.Element("Locations");
            return new Channel
            {
                UniversalBindings = channel.Element("UniversalBindings").Elements("UniversalBinding").Select(UniversalBinding.FromXml).ToList(),
                Locations = new Locations
                {
                    TargetDataLocation = (string)locations.Attribute("TargetDataLocation"),
                    SourceDataLocation = (string)locations.Attribute("SourceDataLocation"),
                    StylesheetLocation = (string)locations.Attribute("StylesheetLocation"),
                },
                Entites = channel.Element("ExchangeEntities").Elements("ExchangeEntity").Select(e => new ExchangeEntity
                {
                    Name = (string)e.Attribute("Name"),
                    DataFile = (string)e.Attribute("DataFile"),
                    Exchange = new Exchange { Parameters = e.Elements("QueryParameter").Select(QueryParameter.FromXml).ToList() },
                }).ToList(),
            };
        }
    }
}

namespace Quaretix.InShop.DataConnectors.Configurations.Designer
{
    /// <summary>The outcome of generating a configuration: the list of what is invalid.</summary>
    public class ValidResult : IEnumerable<string>
    {
        private readonly List<string> _errors = new List<string>();

        public bool IsValid { get { return _errors.Count == 0; } }

        public void AddError(string error)
        {
            _errors.Add(error);
        }

        public IEnumerator<string> GetEnumerator() { return _errors.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }

        public override string ToString()
        {
            return string.Join(Environment.NewLine, _errors);
        }
    }
}
