// Host stand-in: the host's language manager and localisation attribute.
// Plain: a text not in its table is returned as its key.
using System;
using System.Collections.Generic;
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
        /// <summary>Texts by "table.key" (or "control.key" for a control's own texts).</summary>
        public Dictionary<string, string> Texts { get; } = new Dictionary<string, string>();

        public string GetString(string table, string key)
        {
            string text;
            return Texts.TryGetValue(table + "." + key, out text) ? text : key;
        }

        public string GetString(string key)
        {
            string text;
            return Texts.TryGetValue(key, out text) ? text : key;
        }

        public string GetString(Control control, string key)
        {
            return GetString(ControlName(control), key);
        }

        /// <summary>Sets the text of each named child that has a text in the table.</summary>
        public void LocalizeControl(Control control)
        {
            string name = ControlName(control);
            foreach (Control child in control.Controls)
            {
                string text;
                if (Texts.TryGetValue(name + "." + child.Name, out text))
                    child.Text = text;
            }
        }

        private static string ControlName(Control control)
        {
            var attr = (LocalisationAttribute)Attribute.GetCustomAttribute(control.GetType(), typeof(LocalisationAttribute));
            return attr != null ? attr.ControlName : control.GetType().Name;
        }
    }
}
