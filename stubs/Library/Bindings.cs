// Library replacement for the connector library's bindings: UniversalBinding (with its merge
// by Clone), Parameter, QueryParameter, Exchange and ExchangeEntity. Their string round trip,
// UniversalXMLSetuper.BindingsToString / GetBindingsFromString, is in ConnectorManager.cs.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;

namespace Quaretix.InShop.DataConnectors.DataExchangeLayer
{
    public class Parameter
    {
        public string Identifier { get; set; }
        public string Value { get; set; }
    }

    public class UniversalBinding
    {
        public enum eConnectionType { File, Http, Ftp }

        public string Name { get; set; }
        public eConnectionType enumConnectionType { get; set; }
        public int Timeout { get; set; }
        public string Address { get; set; }
        public string Method { get; set; }
        public bool guiConfigure { get; set; }
        /// <summary>A binding the configuration cannot run without an address for.</summary>
        public bool Required { get; set; }
        public List<Parameter> Parameters { get; set; } = new List<Parameter>();

        public Parameter GetParameterByIdentifier(string identifier)
        {
            return Parameters.Find(p => p.Identifier == identifier);
        }

        public UniversalBinding Clone()
        {
            return FromXml(ToXml());
        }

        /// <summary>
        /// A copy of target, under its name, with what this binding sets laid over it; a null address, method or
        /// parameter value and a zero timeout are not set, an empty one is.
        /// </summary>
        public UniversalBinding Clone(UniversalBinding target)
        {
            UniversalBinding result = target.Clone();
            result.enumConnectionType = enumConnectionType;
            result.guiConfigure = guiConfigure;
            result.Required = result.Required || Required;
            if (Timeout != 0)
                result.Timeout = Timeout;
            if (Address != null)
                result.Address = Address;
            if (Method != null)
                result.Method = Method;
            foreach (Parameter param in Parameters)
            {
                Parameter existing = result.GetParameterByIdentifier(param.Identifier);
                if (existing == null)
                    result.Parameters.Add(new Parameter { Identifier = param.Identifier, Value = param.Value });
                else if (param.Value != null)
                    existing.Value = param.Value;
            }
            return result;
        }

        /// <summary>The binding named prefix + name; null when the list is null or holds none.</summary>
        public static UniversalBinding GetUniversalBinding(List<UniversalBinding> bindings, string name, string prefix)
        {
            if (bindings == null)
                return null;
            string fullName = (prefix ?? string.Empty) + name;
            return bindings.Find(b => b.Name == fullName);
        }

        public XElement ToXml()
        {
            return new XElement("UniversalBinding",
                new XAttribute("Name", Name ?? string.Empty),
                new XAttribute("ConnectionType", enumConnectionType),
                new XAttribute("Timeout", Timeout),
                Address == null ? null : new XAttribute("Address", Address),
                Method == null ? null : new XAttribute("Method", Method),
                new XAttribute("guiConfigure", guiConfigure),
                new XAttribute("Required", Required),
                Parameters.Select(p => new XElement("Parameter", new XAttribute("Identifier", p.Identifier ?? string.Empty), p.Value == null ? null : new XAttribute("Value", p.Value))));
        }

        public static UniversalBinding FromXml(XElement e)
        {
            return new UniversalBinding
            {
                Name = (string)e.Attribute("Name"),
                enumConnectionType = (eConnectionType)Enum.Parse(typeof(eConnectionType), (string)e.Attribute("ConnectionType") ?? "File"),
                Timeout = (int?)e.Attribute("Timeout") ?? 0,
                Address = (string)e.Attribute("Address"),
                Method = (string)e.Attribute("Method"),
                guiConfigure = (bool?)e.Attribute("guiConfigure") ?? false,
                Required = (bool?)e.Attribute("Required") ?? false,
                Parameters = e.Elements("Parameter").Select(p => new Parameter { Identifier = (string)p.Attribute("Identifier"), Value = (string)p.Attribute("Value") }).ToList(),
            };
        }
    }

    /// <summary>A parameter of an exchange entity's query, with the bindings it is fetched through.</summary>
    public class QueryParameter
    {
        public string Value { get; set; }
        public string guiID { get; set; }
        public bool guiConfigure { get; set; }
        public bool IsEnable { get; set; }
        public List<UniversalBinding> UniversalBindings { get; set; } = new List<UniversalBinding>();

        public static QueryParameter FromXml(XElement e)
        {
            return new QueryParameter
            {
                Value = (string)e.Attribute("Value"),
                guiID = (string)e.Attribute("guiID") ?? string.Empty,
                guiConfigure = (bool?)e.Attribute("guiConfigure") ?? false,
                IsEnable = (bool?)e.Attribute("IsEnable") ?? true,
                UniversalBindings = e.Elements("UniversalBinding").Select(UniversalBinding.FromXml).ToList(),
            };
        }
    }

    public class Exchange
    {
        public List<QueryParameter> Parameters { get; set; }
    }

    public class ExchangeEntity
    {
        public string Name { get; set; }
        /// <summary>The file(s) an import reads instead of the data folder's, joined by '|'; null for the data folder.</summary>
        public string DataFile { get; set; }
        public Exchange Exchange { get; set; }
    }
}
