// Stand-in for the SAP Business One client's UI API (SAPbouiCOM), which these machines lack.
// A plain in-memory replacement written from the project's calls: it builds forms and their items
// from the layout XML it is given. Only the types and members that the project calls are here.
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using System.Xml.Linq;

namespace SAPbouiCOM
{
    /// <summary>
    /// Connects an add-on to the client
    /// </summary>
    public class SboGuiApi
    {
        private string connectionString;

        /// <summary>
        /// Connect with the connection string that the client hands an add-on
        /// </summary>
        public void Connect(string ConnectionString)
        {
            if (string.IsNullOrEmpty(ConnectionString))
            {
                throw new COMException("No connection string given");
            }
            connectionString = ConnectionString;
        }

        /// <summary>
        /// The client application of the connection made
        /// </summary>
        public Application GetApplication()
        {
            if (connectionString == null)
            {
                throw new COMException("Not connected");
            }
            return new Application();
        }
    }

    /// <summary>
    /// The client application
    /// </summary>
    public class Application
    {
        /// <summary>
        /// The open forms
        /// </summary>
        public Forms Forms { get; } = new Forms();

        /// <summary>
        /// Add the forms of a layout in the client's XML form format
        /// </summary>
        public void LoadBatchActions(string XmlStr)
        {
            foreach (XElement form in Added(XDocument.Parse(XmlStr).Root.Element("forms"), "form"))
            {
                Forms.Add(new Form(Forms, form));
            }
        }

        internal static IEnumerable<XElement> Added(XElement parent, string name)
        {
            return parent == null ? Enumerable.Empty<XElement>() : parent.Elements("action")
                .Where(a => (string)a.Attribute("type") == "add").Elements(name);
        }
    }

    /// <summary>
    /// The open forms of the application
    /// </summary>
    public class Forms
    {
        private readonly List<Form> forms = new List<Form>();

        /// <summary>
        /// The form with the given unique id
        /// </summary>
        public Form Item(string Index)
        {
            return forms.FirstOrDefault(f => f.UniqueID == Index)
                ?? throw new COMException("Form - Not found: " + Index);
        }

        internal void Add(Form form)
        {
            forms.Add(form);
        }

        internal void Remove(Form form)
        {
            forms.Remove(form);
        }
    }

    /// <summary>
    /// A form of the client
    /// </summary>
    public class Form
    {
        private readonly Forms owner;

        internal Form(Forms owner, XElement layout)
        {
            this.owner = owner;
            UniqueID = (string)layout.Attribute("uid");
            Items = new Items(Application.Added(layout.Element("items"), "item").Select(i => new Item(i)));
        }

        internal string UniqueID { get; }

        /// <summary>
        /// The form's items
        /// </summary>
        public Items Items { get; }

        /// <summary>
        /// Close the form: it leaves the application's forms
        /// </summary>
        public void Close()
        {
            owner.Remove(this);
        }
    }

    /// <summary>
    /// The items of a form
    /// </summary>
    public class Items
    {
        private readonly List<Item> items;

        internal Items(IEnumerable<Item> items)
        {
            this.items = items.ToList();
        }

        /// <summary>
        /// The item with the given unique id
        /// </summary>
        public Item Item(string Index)
        {
            return items.FirstOrDefault(i => i.UniqueID == Index)
                ?? throw new COMException("Item - Not found: " + Index);
        }
    }

    /// <summary>
    /// An item of a form
    /// </summary>
    public class Item
    {
        internal Item(XElement layout)
        {
            UniqueID = (string)layout.Attribute("uid");
            if ((string)layout.Attribute("type") == "8")
            {
                Specific = new StaticText { Caption = (string)layout.Element("specific")?.Attribute("caption") ?? "" };
            }
        }

        internal string UniqueID { get; }

        /// <summary>
        /// The item's own object: a StaticText for a static text item (type 8)
        /// </summary>
        public object Specific { get; }
    }

    /// <summary>
    /// A static text item
    /// </summary>
    public class StaticText
    {
        /// <summary>
        /// The text shown
        /// </summary>
        public string Caption { get; set; }
    }
}
