/*
 * Holds one read-only managed object whose attributes arrive as XML strings and can be written
 * back out as XML. LoadFromXml fills the private fields from the element's attributes, stores
 * unknown attributes in xtraProperty, and builds child objects through ClassFactory for each
 * nested element. WriteXml emits the same attributes and then hands off to childWriteXml, so a
 * loaded tree can be written back out in the same nesting. The static metadata objects describe
 * each property's XML name, access type, allowed values and ranges, and Meta gathers them for the
 * whole class.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using System.Runtime.CompilerServices;
using Microsoft.CSharp.RuntimeBinder;
using System.Text.RegularExpressions;



namespace Calranex.Aci
{
    public class L1LoadP : ManagedObject
    {
        public L1LoadP() {}
        /// <summary>
        /// Sets the parent link first and then registers this object in the parent's collection, so
        /// the parent and child reference each other from construction on.
        /// </summary>
        public L1LoadP(ManagedObject pMo)
        {
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// These fields keep the raw attribute text and have no setters, so they stay null until
        /// LoadFromXml assigns them.
        /// </summary>
        private string childAction;
        private string lcOwn;
        private string loadIntvl1;
        private string loadIntvl2;
        private string loadIntvl3;
        private string modTs;

        private const uint  FLD_MASK0 = 15;
        static Dictionary<string, int> propertyIndex = null;


        /// <summary>
        /// Sets dirtyMask0 to FLD_MASK0 (15, the four lowest bits). This marks the object dirty for
        /// a Dirty-mode WriteXml.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }
        protected internal string ChildAction {
            get { return childAction; }
        }
        public string LcOwn
        {
            get
            {
                return lcOwn;
             }
        }
        public string LoadIntvl1
        {
            get
            {
                return loadIntvl1;
             }
        }
        public string LoadIntvl2
        {
            get
            {
                return loadIntvl2;
             }
        }
        public string LoadIntvl3
        {
            get
            {
                return loadIntvl3;
             }
        }
        public string ModTs
        {
            get
            {
                return modTs;
             }
        }
        /// <summary>
        /// The cast throws InvalidCastException if mo is not an AciBase.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            this.child.Add((AciBase)mo);
        }
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "l1LoadP", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // In Dirty mode a clean object writes nothing at all, not even an empty element.
            if (option == WriteXmlOption.Dirty && !IsDirty())
                return;

            w.WriteStartElement(localName);
            // Each attribute is written only when option is All. In Dirty mode a dirty object
            // produces just the element tag and whatever its children write.
            if (option == WriteXmlOption.All)
            {
               w.WriteAttributeString("childAction", this.childAction); 
            }
            if (option == WriteXmlOption.All)
            {
               w.WriteAttributeString("dn", this.dn); 
            }
            if (option == WriteXmlOption.All)
            {
               w.WriteAttributeString("lcOwn", this.lcOwn); 
            }
            if (option == WriteXmlOption.All)
            {
               w.WriteAttributeString("loadIntvl1", this.loadIntvl1); 
            }
            if (option == WriteXmlOption.All)
            {
               w.WriteAttributeString("loadIntvl2", this.loadIntvl2); 
            }
            if (option == WriteXmlOption.All)
            {
               w.WriteAttributeString("loadIntvl3", this.loadIntvl3); 
            }
            if (option == WriteXmlOption.All)
            {
               w.WriteAttributeString("modTs", this.modTs); 
            }
            // When rn is empty, it is derived from dn. The balancing-group pattern matches the
            // longest prefix ending in a slash that is outside square brackets, and removing it
            // leaves the last segment. For example, "a/b-[x/y]/c" becomes "c", because the slash
            // inside the brackets has an open bracket pending.
            if (option == WriteXmlOption.All)
            {
               w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn); 
            }
            if (option == WriteXmlOption.All)
            {
               w.WriteAttributeString("status", this.status); 
            }
            this.childWriteXml(w, option);
            w.WriteEndElement();
        }
        public override void LoadFromXml(XmlReader r,AciHandle Acihandle = null)
        {
            // IsEmptyElement must be read before moving onto the attributes, because once the
            // reader sits on an attribute node it no longer reports the element's emptiness.
            bool isEmpty = r.IsEmptyElement;
            SetHandle(Acihandle);
            while (r.MoveToNextAttribute())
            {
                try
                {
                    // If any branch throws, the catch stores the value under the capitalised name
                    // with the indexer, which assigns instead of adding.
                    switch (r.Name)
                    {
                        case "childAction":  this.childAction = r.Value;
                           break;
                        case "dn" :  this.dn = r.Value;
                           break;
                        case "lcOwn" :  this.lcOwn = r.Value;
                           break;
                        case "loadIntvl1" :  this.loadIntvl1 = r.Value;
                           break;
                        case "loadIntvl2" :  this.loadIntvl2 = r.Value;
                           break;
                        case "loadIntvl3" :  this.loadIntvl3 = r.Value;
                           break;
                        case "modTs" :  this.modTs = r.Value;
                           break;
                        // rn is derived from dn only if the dn attribute came earlier in the
                        // element. If rn is empty and appears before dn, it stays empty.
                        case "rn" :  this.rn = (string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn)) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                           break;
                        case "status" :  this.status = r.Value;
                           break;
                        default:
                           this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                           break;
                    }
                }
                catch
                {
                    this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // A self-closing element has no content or end tag to read, so the method returns
            // without advancing the reader past it.
            if (isEmpty) return;
            // Each child consumes its own subtree through its recursive LoadFromXml. The first
            // EndElement seen here is therefore this element's own closing tag. Text, whitespace
            // and comment nodes are skipped.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                    return;
                if (r.NodeType != XmlNodeType.Element)
                    continue;
                // The concrete child type is chosen by element name, such as "l1LoadP" for this
                // class, and the result is cast to AciBase.
                var mo1 = (AciBase)ClassFactory.CreateObject(r.Name);
                this.child.Add(mo1);
                mo1.LoadFromXml(r,Acihandle);
            }
        }

            /// <summary>
            /// String.Format on "None" with an empty argument array always returns the literal
            /// "None".
            /// </summary>
            public string MakePDn()
        {
            System.String strfmt = "None";
            System.Object[] param = new System.Object[]{ };
            return string.Format(strfmt, param);
        }


        /// <summary>
        /// Lists the same two privileges as the Meta declaration below.
        /// </summary>
        public static string[] AccessPrivilege = new string[]{"access-connectivity-l1","admin"};
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn",
               "dn",
               typeof(string),
               _VersionMeta.Version102j,
               AciPropertyMeta.AccessType.ReadOnly,
               0, 256, null,
               new string[] {  },
               new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn",
               "lcOwn",
               typeof(string),
               _VersionMeta.Version102j,
               AciPropertyMeta.AccessType.ReadOnly, null, null, null,
               new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" },
               new string[] { "0-4294967295" });

        /// <summary>
        /// The three load interval properties share the same metadata shape: a string value with a
        /// range of "0-300" and a single named value, "defaultValue".
        /// </summary>
        public static readonly AciPropertyMeta LoadIntvl1Meta = new AciPropertyMeta("LoadIntvl1",
               "loadIntvl1",
               typeof(string),
               _VersionMeta.Version102j,
               AciPropertyMeta.AccessType.ReadOnly, null, null, null,
               new string[] { "defaultValue" },
               new string[] { "0-300" });

        public static readonly AciPropertyMeta LoadIntvl2Meta = new AciPropertyMeta("LoadIntvl2",
               "loadIntvl2",
               typeof(string),
               _VersionMeta.Version102j,
               AciPropertyMeta.AccessType.ReadOnly, null, null, null,
               new string[] { "defaultValue" },
               new string[] { "0-300" });

        public static readonly AciPropertyMeta LoadIntvl3Meta = new AciPropertyMeta("LoadIntvl3",
               "loadIntvl3",
               typeof(string),
               _VersionMeta.Version102j,
               AciPropertyMeta.AccessType.ReadOnly, null, null, null,
               new string[] { "defaultValue" },
               new string[] { "0-300" });

        /// <summary>
        /// The pattern accepts a timestamp such as "2020-01-31T23:59:59", optionally followed by
        /// three fraction digits after a dot and by a "+hh:mm" offset. The named values
        /// "defaultValue" and "never" are listed alongside it.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs",
               "modTs",
               typeof(string),
               _VersionMeta.Version102j,
               AciPropertyMeta.AccessType.ReadOnly, null, null,
               "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?",
               new string[] { "defaultValue", "never" },
               new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn",
               "rn",
               typeof(string),
               _VersionMeta.Version102j,
               AciPropertyMeta.AccessType.ReadOnly,
               0, 256, null,
               new string[] {  },
               new string[] { "0-4294967295" });

        /// <summary>
        /// Status is the only ReadWrite property here. Its pattern allows up to three
        /// comma-separated words from created, modified and deleted, or an empty string.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status",
               "status",
               typeof(string),
               _VersionMeta.Version102j,
               AciPropertyMeta.AccessType.ReadWrite, null, null,
               "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}",
               new string[] {  },
               new string[] { "0-4294967295" });

        /// <summary>
        /// Meta registers the class under the XML name "l1LoadP" with the short name "loadp" and
        /// marks it OutputOnly. It lists every property metadata field except the one for
        /// childAction.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("L1LoadP",
               "l1LoadP",
               "loadp",
               _VersionMeta.Version102j,
               AciMoMeta.AccessType.OutputOnly,
               new string[] {  },
               new string[] { "access-connectivity-l1","admin" },
               new AciPropertyMeta[] { L1LoadP.DnMeta, L1LoadP.LcOwnMeta,         L1LoadP.LoadIntvl1Meta, L1LoadP.LoadIntvl2Meta, L1LoadP.LoadIntvl3Meta, L1LoadP.ModTsMeta, L1LoadP.RnMeta, L1LoadP.StatusMeta}        );

    }
}
