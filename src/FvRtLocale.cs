/*
 * Converts the fvRtLocale XML element to and from a ManagedObject node. LoadFromXml fills get-only
 * string fields from matching attributes, keeps other attributes in xtraProperty, and then builds
 * a child for each nested element through ClassFactory. Each child reads itself from the same
 * reader. WriteXml writes the attributes only under the All option and passes the option to
 * childWriteXml. The static meta fields give a fixed relative name, rtlocale, and the privilege
 * and property lists.
 */
namespace Calranex.Aci
{
    using System;
    using System.Linq;
    using System.ComponentModel.DataAnnotations;

    // <summary>
    // Policy Resolver to Locale Relation
    // </summary>
    // <remarks>
    // <para> Type: N/A.</para>
    // <para> Class Id: unspecified.</para>
    // </remarks>
    public class FvRtLocale : ManagedObject
    {
        /// <summary>
        /// Like the other fields, this one is set only in LoadFromXml and exposed read-only.
        /// </summary>
        private string childAction;
        private string lcOwn;
        private string modTs;
        private string tCl;
        private string tDn;

        /// <summary>
        /// 0xf sets four bits at once, and MarkDirty uses it whole.
        /// </summary>
        private const uint FLD_MASK0 = 0xfu;

        // <summary>
        // Default constructor
        // </summary>
        // <remarks>
        // Only used as a super constructor.
        // </remarks>
        public FvRtLocale()
            : base()
        {
        }

        // <summary>
        // Constructor
        // </summary>
        // <remarks/>
        public FvRtLocale(ManagedObject pMo)
        {
            // Links to the parent first and then registers with it. pMo must not be null, or
            // AddManagedObject throws at the latest.
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        public override void MarkDirty()
        {
            // dirtyMask0 ends up exactly 0xf, whatever it held before.
            dirtyMask0 = FLD_MASK0;
        }

        // <summary>
        // Accesses the childAction property value.
        // </summary>
        protected internal new string ChildAction
        {
            // Because of new, this getter is bypassed when the object is used through a
            // ManagedObject reference.
            get
            {
                 return this.childAction;
            }
        }

        // <summary>
        // Accesses the lcOwn property value.
        // </summary>
        public string LcOwn
        {
            get
            {
                 return this.lcOwn;
            }
        }

        // <summary>
        // Accesses the modTs property value.
        // </summary>
        public string ModTs
        {
            get
            {
                 return this.modTs;
            }
        }

        // <summary>
        // Accesses the tCl property value.
        // </summary>
        public string TCl
        {
            get
            {
                 return this.tCl;
            }
        }

        // <summary>
        // Accesses the tDn property value.
        // </summary>
        public string TDn
        {
            get
            {
                 return this.tDn;
            }
        }

        // <summary>
        // Adds a child Managed Object to the current one.
        // </summary>
        public void AddChild(ManagedObject mo)
        {
            // Appends only. The parent link that the pMo constructor sets is not set on mo.
            this.child.Add(mo);
        }

        // <summary>
        // Writes object to xml writer.
        // </summary>
        public override void WriteXml(System.Xml.XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            // The tag matches the XML name recorded in Meta.
            WriteXml(w, "fvRtLocale", option);
        }

        // <summary>
        // Writes object to xml writer.
        // </summary>
        public override void WriteXml(System.Xml.XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // Under Dirty, a clean object contributes no element and no children.
            if (option == WriteXmlOption.Dirty && !IsDirty()) return;
       
            // Attributes go before childWriteXml, since XmlWriter rejects attributes after child
            // content.
            w.WriteStartElement(localName);
            // None of the attribute lines fire unless the option is All.
            if (option == WriteXmlOption.All) w.WriteAttributeString("childAction", this.childAction);
            if (option == WriteXmlOption.All) w.WriteAttributeString("dn", this.dn);
            if (option == WriteXmlOption.All) w.WriteAttributeString("lcOwn", this.lcOwn);
            if (option == WriteXmlOption.All) w.WriteAttributeString("modTs", this.modTs);
            // An empty rn with dn "uni/y/rtlocale" is written as "rtlocale", which is the text
            // after the last slash that is outside brackets.
            if (option == WriteXmlOption.All) w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn)  && !string.IsNullOrEmpty(this.dn)? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
            if (option == WriteXmlOption.All) w.WriteAttributeString("status", this.status);
            if (option == WriteXmlOption.All) w.WriteAttributeString("tCl", this.tCl);
            if (option == WriteXmlOption.All) w.WriteAttributeString("tDn", this.tDn);
            // The children's output uses the same option.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        // <summary>
        // Saves object from xml reader.
        // </summary>
        public override void LoadFromXml(System.Xml.XmlReader r, AciHandle Acihandle = null)
        {
            // Must be read here, because on an attribute node IsEmptyElement is false.
            var isEmpty = r.IsEmptyElement;
            // The same Acihandle reaches every child through the recursive LoadFromXml call.
            SetHandle(Acihandle);
            // Attributes come in document order, so dn must precede an empty rn for rn to be
            // derived.
            while (r.MoveToNextAttribute())
            {
                try
                {
                    switch (r.Name)
                    {
                        case "childAction":
                            this.childAction = r.Value;
                            break;
                        case "dn":
                            this.dn = r.Value;
                            break;
                        case "lcOwn":
                            this.lcOwn = r.Value;
                            break;
                        case "modTs":
                            this.modTs = r.Value;
                            break;
                        case "rn":
                            // Example: dn "a/rtlocale" read first and then rn "" gives rn
                            // "rtlocale". If rn "" comes first, it stays "".
                            this.rn = string.IsNullOrEmpty(r.Value) &&  !string.IsNullOrEmpty(this.dn) ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "status":
                            this.status = r.Value;
                            break;
                        case "tCl":
                            this.tCl = r.Value;
                            break;
                        case "tDn":
                            this.tDn = r.Value;
                            break;
                        default:
                            // Keys for unknown attributes come from Utils.FirstCharUpper. If Add
                            // throws, the catch block stores the value by indexer.
                            this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;

                    }
                }
                catch
                {
                    // This runs only when the switch threw.
                    this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }   
            }

            // A self-closing element ends here, leaving the reader on its attributes.
            if (isEmpty) return;

            // Children stop on their own end tags, so the first EndElement at this level is this
            // element's end.
            while (r.Read()) 
            {
                if (r.NodeType == System.Xml.XmlNodeType.EndElement) break;
                // Non-element nodes such as text or comments are ignored.
                if (r.NodeType != System.Xml.XmlNodeType.Element) continue;
                AciBase child = ClassFactory.CreateObject(r.Name);
                // The child is in the list before its own content is read.
                this.child.Add(child);
                child.LoadFromXml(r,Acihandle);
            }
        }

        public string MakePDn()
        {
            // Every instance returns the text None, because string.Format has no arguments to
            // insert.
            return string.Format(@"None");
        }

        // <summary>
        // Privileges required to view or set properties on this class
        // </summary>
        public static String[] AccessPrivilege = { "admin" };

        // <summary>
        // This class defines the following properties.
        // </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });

        /// <summary>
        /// Six constants are listed for lcOwn, which is ReadOnly like its property.
        /// </summary>
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue","implicit","local","policy","replica","resolveOnBehalf" }, new string[] { "0-4294967295" });
        /// <summary>
        /// Timestamp shape: year, month 01–12, day 00–31, T, hours 00–23, minutes, seconds, an
        /// optional three-digit fraction and an optional +HH:MM offset.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue","never" }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });

        /// <summary>
        /// The only ReadWrite property. It allows up to three comma-joined words from created,
        /// modified and deleted, or an empty string.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {  }, new string[] { "0-4294967295" });
        /// <summary>
        /// Besides defaultValue and unspecified, the only class listed for tCl is fvPolResolver.
        /// </summary>
        public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue","fvPolResolver","unspecified" }, new string[] { "0-4294967295" });
        /// <summary>
        /// ReadOnly here and not Naming, since the rn format in Meta names no property.
        /// </summary>
        public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });

        /// <summary>
        /// The rn format is the fixed text rtlocale. The seven listed properties leave out
        /// childAction, which the XML methods still read and write.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("FvRtLocale", "fvRtLocale", "rtlocale", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] { }, new string[] { "admin" }, new AciPropertyMeta[] { DnMeta, LcOwnMeta, ModTsMeta, RnMeta, StatusMeta, TClMeta, TDnMeta });


    } // End of class FvRtLocale
} // End of namespace Calranex.Aci
