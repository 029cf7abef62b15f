// Stand-in for Gum's data types: GumProjectSave, the loaded Gum project, read from one XML file.
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Xml.Linq;
using Gum.DataTypes.Variables;

namespace Gum.DataTypes
{
    public class GumProjectSave
    {
        public string FullFileName { get; set; }

        public List<StandardElementSave> StandardElements { get; } = new List<StandardElementSave>();

        public List<ComponentSave> Components { get; } = new List<ComponentSave>();

        public List<ScreenSave> Screens { get; } = new List<ScreenSave>();

        /// <summary>
        /// Reads a project file: a GumProject root holding StandardElement, Component and Screen elements, each
        /// with Instance (Name, BaseType), State (Name) and Category (Name, holding States) children; a State
        /// holds Variable (Name, Type, Value) children. A missing file throws.
        /// </summary>
        public static GumProjectSave Load(string fileName)
        {
            var root = XElement.Load(fileName);
            var project = new GumProjectSave { FullFileName = fileName };
            project.StandardElements.AddRange(root.Elements("StandardElement").Select(ReadElement<StandardElementSave>));
            project.Components.AddRange(root.Elements("Component").Select(ReadElement<ComponentSave>));
            project.Screens.AddRange(root.Elements("Screen").Select(ReadElement<ScreenSave>));
            return project;
        }

        static T ReadElement<T>(XElement xml) where T : ElementSave, new()
        {
            var element = new T { Name = (string)xml.Attribute("Name"), BaseType = (string)xml.Attribute("BaseType") };
            element.Instances.AddRange(xml.Elements("Instance").Select(item =>
                new InstanceSave { Name = (string)item.Attribute("Name"), BaseType = (string)item.Attribute("BaseType") }));
            element.States.AddRange(xml.Elements("State").Select(ReadState));
            element.Categories.AddRange(xml.Elements("Category").Select(item => new StateSaveCategory
            {
                Name = (string)item.Attribute("Name"),
                States = item.Elements("State").Select(ReadState).ToList()
            }));
            return element;
        }

        static StateSave ReadState(XElement xml)
        {
            var state = new StateSave { Name = (string)xml.Attribute("Name") };
            state.Variables.AddRange(xml.Elements("Variable").Select(item => new VariableSave
            {
                SetsValue = true,
                Name = (string)item.Attribute("Name"),
                Type = (string)item.Attribute("Type"),
                Value = ReadValue((string)item.Attribute("Type"), (string)item.Attribute("Value"))
            }));
            return state;
        }

        /// <summary>Numbers and bools by their type; anything else (strings, enum names) stays text.</summary>
        static object ReadValue(string type, string text)
        {
            switch (type)
            {
                case "float": return float.Parse(text, CultureInfo.InvariantCulture);
                case "int": return int.Parse(text, CultureInfo.InvariantCulture);
                case "bool": return bool.Parse(text);
                default: return text;
            }
        }
    }
}
