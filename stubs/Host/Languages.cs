// Host stand-in: the host's language manager and localisation attribute.
// Plain: it holds no texts, so a text is its key.
using System;
using System.Windows.Forms;

namespace Quaretix.InShop.Designer.Languages
{
    [AttributeUsage(AttributeTargets.Class)]
    public class LocalisationAttribute : Attribute
    {
        public string ControlName { get; set; }
        public string TableName { get; set; }
    }

    public class LanguageManager
    {
        public string GetString(string table, string key)
        {
            return key;
        }

        public string GetString(string key)
        {
            return key;
        }

        public string GetString(Control control, string key)
        {
            return key;
        }

        /// <summary>Sets the texts of a control's children; with no table, each keeps its designer text.</summary>
        public void LocalizeControl(Control control)
        {
        }
    }
}
