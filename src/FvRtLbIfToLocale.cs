/*
 * Reads the fvRtLbIfToLocale XML element into a ManagedObject and writes it back out. LoadFromXml
 * fills get-only string fields from matching attributes and keeps any other attribute in
 * xtraProperty. It then creates, attaches and loads one child for each nested element. WriteXml
 * mirrors this by writing the attributes when the option is All and passing the option on to
 * childWriteXml. No constructor takes a property value, so an object built in code holds null in
 * every field until it is loaded.
 */
namespace Calranex.Aci
{
    using System;
    using System.Linq;
    using System.ComponentModel.DataAnnotations;

    // <summary>
    // L4-7 LbRtdIf to (L3 Interface) Locale Relation
    // </summary>
    // <remarks>
    // <para> Type: N/A.</para>
    // <para> Class Id: unspecified.</para>
    // </remarks>
    public class FvRtLbIfToLocale : ManagedObject
    {
        /// <summary>
        /// Every field here is assigned only inside LoadFromXml and exposed through a getter.
        /// </summary>
        private string childAction;
        private string lcOwn;
        private string modTs;
        private string tCl;
        private string tDn;
        /// <summary>
        /// tSKey is the one field this class has beyond the fields shared with the other relation
        /// classes, and it is filled only from the tSKey attribute.
        /// </summary>
        private string tSKey;

        /// <summary>
        /// The four low bits are set, and MarkDirty copies them all at once.
        /// </summary>
        private const uint FLD_MASK0 = 0xfu;

        // <summary>
        // Default constructor
        // </summary>
        // <remarks>
        // Only used as a super constructor.
        // </remarks>
        public FvRtLbIfToLocale()
            : base()
        {
        }

        // <summary>
        // Constructor
        // </summary>
        // <remarks/>
        public FvRtLbIfToLocale(ManagedObject pMo)
        {
            // Sets the back-link to pMo first and then has pMo record this object, which gives a
            // two-way link. No field gets a value here.
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        public override void MarkDirty()
        {
            // Replaces the whole dirtyMask0 value, so any earlier bits are discarded and the
            // result is 0xf.
            dirtyMask0 = FLD_MASK0;
        }

        // <summary>
        // Accesses the childAction property value.
        // </summary>
        protected internal new string ChildAction
        {
            // The new modifier means callers holding a ManagedObject reference reach the inherited
            // ChildAction, not this field.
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
        // Accesses the tSKey property value.
        // </summary>
        public string TSKey
        {
            get
            {
                 return this.tSKey;
            }
        }

        // <summary>
        // Adds a child Managed Object to the current one.
        // </summary>
        public void AddChild(ManagedObject mo)
        {
            // Adds mo to the list without setting mo's parent, unlike the pMo constructor.
            this.child.Add(mo);
        }

        // <summary>
        // Writes object to xml writer.
        // </summary>
        public override void WriteXml(System.Xml.XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            // Uses the same element name that Meta gives as the XML name of this class.
            WriteXml(w, "fvRtLbIfToLocale", option);
        }

        // <summary>
        // Writes object to xml writer.
        // </summary>
        public override void WriteXml(System.Xml.XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // A clean object under the Dirty option emits no element at all, so its children stay
            // unwritten too.
            if (option == WriteXmlOption.Dirty && !IsDirty()) return;
            
            // The attributes must precede childWriteXml, because XmlWriter only accepts attributes
            // before any child content.
            w.WriteStartElement(localName);
            // Under any option other than All, none of the attributes below are written.
            if (option == WriteXmlOption.All) w.WriteAttributeString("childAction", this.childAction);
            if (option == WriteXmlOption.All) w.WriteAttributeString("dn", this.dn);
            if (option == WriteXmlOption.All) w.WriteAttributeString("lcOwn", this.lcOwn);
            if (option == WriteXmlOption.All) w.WriteAttributeString("modTs", this.modTs);
            // With rn empty and dn "uni/x/rtlbIfToLocale", the rn written is "rtlbIfToLocale". A
            // dn with no slash outside brackets is written unchanged as rn.
            if (option == WriteXmlOption.All) w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn)  && !string.IsNullOrEmpty(this.dn)? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
            if (option == WriteXmlOption.All) w.WriteAttributeString("status", this.status);
            if (option == WriteXmlOption.All) w.WriteAttributeString("tCl", this.tCl);
            if (option == WriteXmlOption.All) w.WriteAttributeString("tDn", this.tDn);
            // tSKey is the last attribute written before the children.
            if (option == WriteXmlOption.All) w.WriteAttributeString("tSKey", this.tSKey);
            // Hands the same option to the children's output.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        // <summary>
        // Saves object from xml reader.
        // </summary>
        public override void LoadFromXml(System.Xml.XmlReader r, AciHandle Acihandle = null)
        {
            // Taken before moving to the attributes, because IsEmptyElement reports false while
            // the reader is on an attribute.
            var isEmpty = r.IsEmptyElement;
            // Acihandle is also passed to every child's LoadFromXml below.
            SetHandle(Acihandle);
            // Attributes are visited in document order, so the rn case below sees dn only if dn
            // appeared first.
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
                            // If rn is empty and dn "p/q" was read earlier, rn becomes "q". If rn
                            // is empty and dn is not yet known, rn stays empty.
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
                        case "tSKey":
                            this.tSKey = r.Value;
                            break;
                        default:
                            // Unknown attribute names go into xtraProperty under the key
                            // Utils.FirstCharUpper returns.
                            this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;

                    }
                }
                catch
                {
                    // Runs for any exception in the switch, including one from a known-field case.
                    // That attribute's value is then stored here instead of in its field, and the
                    // remaining attributes are still read.
                    this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }   
            }

            // An empty element has no end tag to read up to, so the method stops with the reader
            // still on the attributes.
            if (isEmpty) return;

            // Each child stops on its own end tag, so the next EndElement met at this level closes
            // this element.
            while (r.Read()) 
            {
                if (r.NodeType == System.Xml.XmlNodeType.EndElement) break;
                // Skips text, whitespace and comments.
                if (r.NodeType != System.Xml.XmlNodeType.Element) continue;
                AciBase child = ClassFactory.CreateObject(r.Name);
                // The child is listed before its own LoadFromXml reads its content.
                this.child.Add(child);
                child.LoadFromXml(r,Acihandle);
            }
        }

        public string MakePDn()
        {
            // With no arguments, string.Format returns the text None for every instance.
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
        /// Lists six constants for lcOwn, and the ReadOnly access matches the get-only property.
        /// </summary>
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue","implicit","local","policy","replica","resolveOnBehalf" }, new string[] { "0-4294967295" });
        /// <summary>
        /// Timestamp pattern: year, month 01–12, day 00–31, T, hours 00–23, minutes and seconds, an
        /// optional .fff fraction and an optional +HH:MM offset.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue","never" }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });

        /// <summary>
        /// The only ReadWrite property. Up to three of created, modified and deleted, comma-joined,
        /// match, such as "modified,deleted".
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {  }, new string[] { "0-4294967295" });
        /// <summary>
        /// Besides defaultValue and unspecified, the only class name listed for tCl is l3LbRtdIf.
        /// </summary>
        public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue","l3LbRtdIf","unspecified" }, new string[] { "0-4294967295" });
        /// <summary>
        /// Here TDn is ReadOnly rather than Naming, and the rn format in Meta uses no property.
        /// </summary>
        public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });
        /// <summary>
        /// TSKeyMeta has the same shape as TDnMeta.
        /// </summary>
        public static readonly AciPropertyMeta TSKeyMeta = new AciPropertyMeta("TSKey", "tSKey", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });

        /// <summary>
        /// The rn format rtlbIfToLocale has no placeholder. The property list has eight entries and
        /// omits childAction, which WriteXml still writes.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("FvRtLbIfToLocale", "fvRtLbIfToLocale", "rtlbIfToLocale", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] { }, new string[] { "admin" }, new AciPropertyMeta[] { DnMeta, LcOwnMeta, ModTsMeta, RnMeta, StatusMeta, TClMeta, TDnMeta, TSKeyMeta });


    } // End of class FvRtLbIfToLocale
} // End of namespace Calranex.Aci
