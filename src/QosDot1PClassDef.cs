/*
 * Holds a tenant QoS dot1P class definition and converts it to and from XML. LoadFromXml fills the
 * private fields from element attributes, keeps unknown attributes in xtraProperty, and builds
 * child objects recursively through ClassFactory. WriteXml writes the same attributes and then the
 * children. The properties only have getters, so values come only from XML, and MakeRn builds the
 * relative name from name. MarkDirty and the Dirty write option share dirtyMask0 with the base
 * class, and the static metadata at the end describes each attribute.
 */
using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.Xml;
using System.Linq;

namespace Calranex.Aci
{
    /// <summary>
    /// Definition of Dot 1p Class to Manage QOS policy for tenant
    /// </summary>
    public class QosDot1PClassDef : ManagedObject
    {
        #region Constructors 

        /// <summary>
        /// default constructor
        /// </summary>
        public QosDot1PClassDef() 
        {
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="pMo">Parent managed object.</param>
        public QosDot1PClassDef(ManagedObject pMo) 
        {
            // Links both ways: this object first records its parent, then the parent lists this
            // object as a child, so a null pMo fails no later than the AddManagedObject call.
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        #endregion

        #region Override base functions
        /// <summary>
        /// Sets every tracked bit at once instead of marking single fields.
        /// </summary>
        public override void MarkDirty()
        {
            // 15 is 0x1 | 0x2 | 0x4 | 0x8, the four low bits; this class has no setters, so it
            // defines no per-field bits above these.
            dirtyMask0 = FLD_MASK0;
        }
        #endregion

        #region Property names and fields
        static Dictionary<string, int> propertyIndex;

        const uint FLD_MASK0 = 15;

        private string childAction;
        private string descr;
        private string from;
        private string lcOwn;
        private string modTs;
        private string name;
        private string prio;
        private string target;
        private string to;

        /// <summary>
        /// Filled only by LoadFromXml and written back only under the All option.
        /// </summary>
        protected internal string ChildAction { get { return childAction; } }

        public string Descr
        {
            get 
            { 
                return descr;
            }
        }

        public string From
        {
            get 
            { 
                return from;
            }
        }

        public string LcOwn
        {
            get 
            { 
                return lcOwn;
            }
        }

        public string ModTs
        {
            get 
            { 
                return modTs;
            }
        }

        public string Name
        {
            get 
            { 
                return name;
            }
        }

        public string Prio
        {
            get 
            { 
                return prio;
            }
        }

        public string Target
        {
            get 
            { 
                return target;
            }
        }

        public string To
        {
            get 
            { 
                return to;
            }
        }

        #endregion

        /// <summary>
        /// add child managed objects.
        /// </summary>
        /// <param name="mo">managed object</param>
        public void AddChild(ManagedObject mo)
        {
           // The explicit cast throws InvalidCastException when mo is not an AciBase; unlike the
           // parent constructor, this does not set mo's parent link.
           child.Add((AciBase)mo);
        }

        #region Read and Write XML routines for the class "QosDot1PClassDef"

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            // Delegates with the fixed element name this class uses in XML.
            WriteXml(w, "qosDot1PClassDef", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // Under Dirty, a clean object and its whole subtree are skipped, because the return
            // comes before childWriteXml.
            if (option == WriteXmlOption.Dirty && !IsDirty())
            {
                return;
            }
            // Every attribute below is gated on the All option, so under any other option, Dirty
            // included, the element is written without attributes and only childWriteXml adds
            // content.
            w.WriteStartElement(localName);

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("childAction", childAction);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("descr", descr);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("dn", dn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("from", from);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("lcOwn", lcOwn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("modTs", modTs);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("name", name);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("prio", prio);
            }
            if (option == WriteXmlOption.All)
            {
                // When rn is empty but dn is set, the regex strips everything up to the last slash
                // outside square brackets. The balancing group d counts open brackets, and the
                // conditional rejects a slash while any are open, so dn "uni/tn-t1/rsx-[uni/a]"
                // yields "rsx-[uni/a]".
                w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("status", status);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("target", target);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("to", to);
            }

            // Children are written inside this element, after its attributes and before the
            // closing tag.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        /// <summary>
        /// Read the XML object from XmlReader
        /// </summary>
        /// <param name="r">XmlReader object</param>
        /// <param name="Acihandle">AciHandle object</param>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Captured before moving to the attributes, because XmlReader reports IsEmptyElement
            // as false once it is positioned on an attribute.
            bool isEmpty = r.IsEmptyElement;
            // The handle is attached before parsing, and the same handle is passed to every child
            // loaded below.
            SetHandle(Acihandle);
            while (r.MoveToNextAttribute())
            {
                try
                {
                    // Attributes are visited in document order.
                    switch (r.Name)
                    {
                    case "childAction":
                        this.childAction = r.Value;
                        break;
                    case "descr":
                        this.descr = r.Value;
                        break;
                    case "dn":
                        this.dn = r.Value;
                        break;
                    case "from":
                        this.from = r.Value;
                        break;
                    case "lcOwn":
                        this.lcOwn = r.Value;
                        break;
                    case "modTs":
                        this.modTs = r.Value;
                        break;
                    case "name":
                        this.name = r.Value;
                        break;
                    case "prio":
                        this.prio = r.Value;
                        break;

                    case "rn":
                        // The dn fallback applies only if dn was already read, that is, when the
                        // dn attribute comes before rn in the element.
                        this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                        break;


                    case "status":
                        this.status = r.Value;
                        break;
                    case "target":
                        this.target = r.Value;
                        break;
                    case "to":
                        this.to = r.Value;
                        break;


                    default:
                        // Unknown attributes are kept under a key with its first letter
                        // capitalised, e.g. "fooBar" becomes "FooBar", so they survive a read even
                        // though this class has no field for them.
                        xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                        break;
                    }
                }
                catch
                {
                    // Any exception thrown inside the switch ends up here, and the raw value is
                    // then stored by indexer, which assigns the key instead of adding a new entry.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // A self-closing element has no content and no end tag, so reading further would
            // consume the parent's content.
            if (isEmpty) return;
            while (r.Read())
            {
                // This works only because each child's LoadFromXml consumes its own subtree
                // through its end tag, which makes the first end tag seen here this element's own.
                if (r.NodeType == XmlNodeType.EndElement)
                {
                    return;
                }
                else if (r.NodeType != XmlNodeType.Element)
                {
                    // Text, whitespace and comment nodes between children are skipped.
                    continue;
                }
                // The element name selects the concrete type, and the child joins the list before
                // it loads its own attributes and children.
                AciBase mo = ClassFactory.CreateObject(r.Name);
                child.Add(mo);
                mo.LoadFromXml(r, Acihandle);
            }
        }
        #endregion

        /// <summary>
        /// Generate relative name.
        /// </summary>
        /// <returns>rn</returns>
        public override string MakeRn()
        {
            // For name "gold" this returns "dot1P-gold", the same shape as the naming pattern in
            // Meta; a null name yields "dot1P-".
            return string.Format("dot1P-" + "{0}", name);
        }

        /// <summary> 
        /// Module relative distinguished name; not defined for this class.
        /// </summary>
        /// <returns>"None"</returns>
        public string MakePDn()
        {
            return string.Format("None");
        }

        #region Meta data
        /// <summary>
        /// The same two privileges are passed to Meta below.
        /// </summary>
        public static string[] AccessPrivilege = new string[] { "admin", "tenant-qos" };
        /// <summary>
        /// Each descriptor pairs the C# property name with its XML attribute name and type; this
        /// pattern allows descr to be 0 to 128 characters from the listed set.
        /// </summary>
        public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[] { }, new string[] { "0-4294967295" });
        /// <summary>
        /// From and To list only "defaultValue" and "unspecified" as named values, with "0-7" as
        /// their numeric range.
        /// </summary>
        public static readonly AciPropertyMeta FromMeta = new AciPropertyMeta("From", "from", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { "defaultValue", "unspecified" }, new string[] { "0-7" });
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" });
        /// <summary>
        /// Unlike descr, the name pattern requires at least one character.
        /// </summary>
        public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, @"[\-\.:_a-zA-Z0-9]{1,64}", new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta PrioMeta = new AciPropertyMeta("Prio", "prio", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { "defaultValue", "level1", "level2", "level3", "unspecified" }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[] { }, new string[] { "0-4294967295" });
        /// <summary>
        /// The status pattern accepts up to three comma-separated words from created, modified and
        /// deleted, such as "created,modified", and also matches the empty string.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta TargetMeta = new AciPropertyMeta("Target", "target", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { "AF11", "AF12", "AF13", "AF21", "AF22", "AF23", "AF31", "AF32", "AF33", "AF41", "AF42", "AF43", "CS0", "CS1", "CS2", "CS3", "CS4", "CS5", "CS6", "CS7", "EF", "VA", "defaultValue", "unspecified" }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta ToMeta = new AciPropertyMeta("To", "to", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { "defaultValue", "unspecified" }, new string[] { "0-7" });
        /// <summary>
        /// The naming pattern "dot1P-{name}" is the format MakeRn uses, and OutputOnly fits a class
        /// whose properties here have getters only; all eleven descriptors are listed.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("QosDot1PClassDef", "qosDot1PClassDef", "dot1P-{name}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] { "QosRsDefToDot1PClass" }, new string[] { "admin", "tenant-qos" }, new AciPropertyMeta[] { DescrMeta, DnMeta, FromMeta, LcOwnMeta, ModTsMeta, NameMeta, PrioMeta, RnMeta, StatusMeta, TargetMeta, ToMeta });
        #endregion
    }
}
