/*
 * Builds an about dialog from the executing assembly: the title or its fallback name, the version
 * and the description, shown in one label.
 */
using System.Reflection;
using System.Windows.Forms;

namespace DalroVik.Forms
{
    /// <summary>
    /// О программе: название, версия и описание из атрибутов сборки.
    /// </summary>
    public class AboutBox1 : Form
    {
        public AboutBox1()
        {
            Assembly assembly = Assembly.GetExecutingAssembly();
            AssemblyTitleAttribute title = (AssemblyTitleAttribute)System.Attribute.GetCustomAttribute(assembly, typeof(AssemblyTitleAttribute));
            AssemblyDescriptionAttribute description = (AssemblyDescriptionAttribute)System.Attribute.GetCustomAttribute(assembly, typeof(AssemblyDescriptionAttribute));
            // Falls back to the assembly's simple name when the title attribute is missing or its
            // title is empty.
            string name = title != null && title.Title != "" ? title.Title : assembly.GetName().Name;
            TableLayoutPanel table = WindowLayout.Dialog(this, "О программе " + name, null, () => true);
            // A missing description attribute leaves the last line empty rather than failing.
            table.Controls.Add(new Label { Name = "About", AutoSize = true, Text = name + "\r\nВерсия " + assembly.GetName().Version
                + "\r\n" + (description != null ? description.Description : "") });
            table.SetColumnSpan(table.Controls[0], 2);
        }
    }
}
