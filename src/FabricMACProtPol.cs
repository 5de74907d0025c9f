/*
 * Reads one fabricMACProtPol object from XML, keeps every attribute as a raw string, and writes it
 * back out as XML. The static metadata gives each attribute its access kind and its allowed
 * pattern or words. Meta combines these with the rn template macprotp-{name}, the child class
 * names and two required privileges. LoadFromXml copies attributes into fields, stores unknown
 * ones in xtraProperty, and then creates and loads one child per nested element through
 * ClassFactory. WriteXml writes all attributes only for WriteXmlOption.All before passing children
 * on. MakeRn builds the rn from name, and MakePDn returns the fixed text uni/fabric.
 */
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.Xml;

namespace Calranex.Aci
{
    /// <summary>
    /// There are no setters, so descr, ownerKey, ownerTag and pairT change only through
    /// LoadFromXml, even though their metadata says ReadWrite.
    /// </summary>
    public class FabricMACProtPol : ManagedObject
    {
        /// <summary>
        /// Whole value copied into dirtyMask0 by MarkDirty, setting the low four bits together.
        /// </summary>
        private const uint FLD_MASK0 = 0x0000000F;
        /// <summary>
        /// Values are stored as read, unchecked against the metadata patterns; an absent attribute
        /// leaves its field null.
        /// </summary>
        private string childAction;
        private string descr;
        private string lcOwn;
        private string modTs;
        private string monPolDn;
        private string name;
        private string ownerKey;
        private string ownerTag;
        private string pairT;
        /// <summary>
        /// Lists the same two privileges as Meta below, but as a separate array.
        /// </summary>
        public static string[] AccessPrivilege = new string[] { "admin", "fabric-connectivity-l3" };
        private static Dictionary<string, int> attributeIndex = null;
        public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[0], new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[0], new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new string[] { "0-4294967295" });
        /// <summary>
        /// Timestamp pattern of date, T and time, with an optional three-digit fraction and +hh:mm
        /// offset; defaultValue and never are also listed words.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[0], new string[] { "0-4294967295" });
        /// <summary>
        /// name is the naming property, one to 64 letters, digits, hyphens, dots, colons or
        /// underscores, and MakeRn places it after macprotp-.
        /// </summary>
        public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, @"[\-\.:_a-zA-Z0-9]{1,64}", new string[0], new string[] { "0-4294967295" });
        /// <summary>
        /// ownerKey allows up to 128 characters from the listed printable set, and ownerTag, below,
        /// up to 64.
        /// </summary>
        public static readonly AciPropertyMeta OwnerKeyMeta = new AciPropertyMeta("OwnerKey", "ownerKey", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[0], new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta OwnerTagMeta = new AciPropertyMeta("OwnerTag", "ownerTag", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,64}", new string[0], new string[] { "0-4294967295" });
        /// <summary>
        /// No pattern is given, so the words automatic, defaultValue and explicit are the whole
        /// rule for pairT.
        /// </summary>
        public static readonly AciPropertyMeta PairTMeta = new AciPropertyMeta("PairT", "pairT", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { "automatic", "defaultValue", "explicit" }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[0], new string[] { "0-4294967295" });
        /// <summary>
        /// A comma-separated list of up to three of created, modified and deleted.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[0], new string[] { "0-4294967295" });

        /// <summary>
        /// Combines the element name that WriteXml uses, the rn template for MakeRn, the child
        /// class names, both privileges and the full property list.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("FabricMACProtPol", "fabricMACProtPol", "macprotp-{name}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] { "FabricMacAutoG", "FabricMacExpG", "FabricRtResFabricMACProtPol", "FaultCounts", "FaultDelegate", "HealthInst" }, new string[] { "admin", "fabric-connectivity-l3" }, new AciPropertyMeta[] { DescrMeta, DnMeta, LcOwnMeta, ModTsMeta, MonPolDnMeta, NameMeta, OwnerKeyMeta, OwnerTagMeta, PairTMeta, RnMeta, StatusMeta });

        /// <summary>
        /// Every field stays null until LoadFromXml runs.
        /// </summary>
        public FabricMACProtPol()
        {
        }

        /// <summary>
        /// Sets pMo as parent and adds this object to pMo's children; a null pMo throws on the
        /// second call.
        /// </summary>
        public FabricMACProtPol(ManagedObject pMo)
        {
            base.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Appends only; the child's parent is not set here, unlike in the constructor above.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            this.child.Add(mo);
        }

        /// <summary>
        /// Starts with r on this object's start element. It reads the attributes, then one child
        /// per nested element, and stops on this element's end tag, or right away for an empty
        /// element.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Read before the attribute loop, since IsEmptyElement is false while on an attribute.
            // Otherwise an empty element would make the child loop read into the parent's content.
            bool isEmptyElement = r.IsEmptyElement;
            // The same handle is also passed on to every child loaded below.
            base.SetHandle(Acihandle);
            while (r.MoveToNextAttribute())
            {
                try
                {
                    // Known attribute names are copied as read; dn, rn and status are fields from
                    // the base class.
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

                        case "lcOwn":
                            this.lcOwn = r.Value;
                            break;

                        case "modTs":
                            this.modTs = r.Value;
                            break;

                        case "monPolDn":
                            this.monPolDn = r.Value;
                            break;

                        case "name":
                            this.name = r.Value;
                            break;

                        case "ownerKey":
                            this.ownerKey = r.Value;
                            break;

                        case "ownerTag":
                            this.ownerTag = r.Value;
                            break;

                        case "pairT":
                            this.pairT = r.Value;
                            break;

                        case "rn":
                            // An empty rn is derived from an already-read dn by removing
                            // everything through the last slash not inside square brackets. The
                            // balancing group d tracks bracket depth. For example,
                            // uni/fabric/macprotp-default gives macprotp-default, and
                            // uni/fabric/macprotp-[x/y] gives macprotp-[x/y]. If rn is read before
                            // dn, the empty value is kept.
                            this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;

                        case "status":
                            this.status = r.Value;
                            break;

                        default:
                            // Unrecognised attributes are kept under their name with its first
                            // letter upper-cased.
                            this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch
                {
                    // Handles an exception from any case above: the attribute still lands in
                    // xtraProperty and parsing continues with the next one.
                    this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // No content and no end tag follow, so returning here keeps the parent's nodes unread.
            if (isEmptyElement)
            {
                return;
            }
            // Non-element nodes are skipped. Each element is turned into an object by ClassFactory
            // from its name and loads itself. Once a child stops on its own end tag, the next Read
            // moves past it, so the first EndElement seen here is this element's.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                {
                    return;
                }
                if (r.NodeType != XmlNodeType.Element)
                {
                    continue;
                }
                AciBase item = ClassFactory.CreateObject(r.Name);
                this.child.Add(item);
                item.LoadFromXml(r, Acihandle);
            }
        }

        public override string MakeRn()
        {
            // A null name yields macprotp-; a name of default yields macprotp-default.
            return string.Format("macprotp-{0}", this.name);
        }

        public string MakePDn()
        {
            // Returns uni/fabric every time; no arguments are formatted.
            return string.Format("uni/fabric", new object[0]);
        }

        public override void MarkDirty()
        {
            // Overwrites dirtyMask0 so all four low bits are set, regardless of their earlier
            // state.
            this.dirtyMask0 = FLD_MASK0;
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            // Writes under fabricMACProtPol, the element name held in Meta.
            this.WriteXml(w, "fabricMACProtPol", option);
        }

        /// <summary>
        /// A Dirty write of an object that IsDirty calls clean produces nothing, not even children.
        /// Any option other than All writes the element without attributes, but still with its
        /// children.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            if ((option == WriteXmlOption.Dirty) && !base.IsDirty())
            {
                return;
            }
            w.WriteStartElement(localName);
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("childAction", this.childAction);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("descr", this.descr);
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
                w.WriteAttributeString("modTs", this.modTs);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("monPolDn", this.monPolDn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("name", this.name);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("ownerKey", this.ownerKey);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("ownerTag", this.ownerTag);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("pairT", this.pairT);
            }
            if (option == WriteXmlOption.All)
            {
                // Output-only derivation of rn from dn when rn is empty, matching LoadFromXml; the
                // stored rn is not changed.
                w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("status", this.status);
            }
            // Children are written only after every attribute, as XmlWriter requires attributes
            // before element content.
            this.childWriteXml(w, option);
            w.WriteEndElement();
        }

        /// <summary>
        /// Internal and derived-type access only; the other getters are public.
        /// </summary>
        protected internal string ChildAction
        {
            get
            {
                return this.childAction;
            }
        }

        /// <summary>
        /// Each getter returns the loaded string unchanged, or null when that attribute was absent.
        /// </summary>
        public string Descr
        {
            get
            {
                return this.descr;
            }
        }

        public string LcOwn
        {
            get
            {
                return this.lcOwn;
            }
        }

        public string ModTs
        {
            get
            {
                return this.modTs;
            }
        }

        public string MonPolDn
        {
            get
            {
                return this.monPolDn;
            }
        }

        public string Name
        {
            get
            {
                return this.name;
            }
        }

        public string OwnerKey
        {
            get
            {
                return this.ownerKey;
            }
        }

        public string OwnerTag
        {
            get
            {
                return this.ownerTag;
            }
        }

        public string PairT
        {
            get
            {
                return this.pairT;
            }
        }
    }
}
