/*
 * Holds the attributes of one compatCat XML element as strings, along with its nested children,
 * and follows the same load-and-write scheme as CompVm. LoadFromXml copies attributes into private
 * fields, keeps unknown or failing ones in xtraProperty, and builds each nested element through
 * ClassFactory with the same handle. WriteXml writes attributes only for WriteXmlOption.All and
 * passes the children to childWriteXml. The static constructor builds the property metas and then
 * Meta, whose "compcat-{name}" pattern MakeRn follows; MakePDn returns the fixed text
 * "uni/fabric".
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Xml;
using System.Xml.Serialization;
using System.Text.RegularExpressions;

namespace Calranex.Aci
{
    /// <summary>
    /// As in CompVm, every property is get-only, and the fields are filled only by LoadFromXml.
    /// </summary>
    public class CompatCat : ManagedObject
    {
        /// <summary>
        /// Only "admin", matching the privilege list given to AciMoMeta in the static constructor;
        /// the two literals are kept separately.
        /// </summary>
        public static string[] AccessPrivilege = { "admin" };

        public static readonly AciPropertyMeta DescrMeta;

        /// <summary>
        /// A unique identifier for this object.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta;

        /// <summary>
        /// The lifecycle state information of an object such as creation, modification, and deletion. Each object can have more than one owner.
        /// </summary>
        public static readonly AciPropertyMeta LcOwnMeta;

        public static readonly AciPropertyMeta ModTsMeta;

        public static readonly AciPropertyMeta NameMeta;

        public static readonly AciPropertyMeta OwnerKeyMeta;

        public static readonly AciPropertyMeta OwnerTagMeta;

        public static readonly AciPropertyMeta ReleaseDateMeta;

        public static readonly AciPropertyMeta RnMeta;

        public static readonly AciPropertyMeta StatusMeta;

        public static readonly AciPropertyMeta VersionMeta;

        public static readonly AciMoMeta Meta;

        public CompatCat()
        {
        }

        /// <summary>
        /// Sets the parent first and then registers with pMo; a null pMo makes AddManagedObject
        /// throw a NullReferenceException.
        /// </summary>
        public CompatCat(ManagedObject pMo)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Replaces dirtyMask0 with FLD_MASK0 rather than adding bits to it.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }

        protected internal string ChildAction
        {
            get
            {
                return this.childAction;
            }
        }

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

        public string Name
        {
            get
            {
                return this.name;
            }
        }

        /// <summary>
        /// OwnerKeyMeta's pattern allows up to 128 characters, while OwnerTag's allows up to 64;
        /// LoadFromXml itself stores whatever text arrives.
        /// </summary>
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

        /// <summary>
        /// Stored as raw text; the timestamp pattern in ReleaseDateMeta is not applied when
        /// loading, so any string is accepted here.
        /// </summary>
        public string ReleaseDate
        {
            get
            {
                return this.releaseDate;
            }
        }

        public string Version
        {
            get
            {
                return this.version;
            }
        }

        /// <summary>
        /// Adds to the child list only; no parent link is set, unlike the ManagedObject
        /// constructor.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            this.child.Add(mo);
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "compatCat", option);
        }

        /// <summary>
        /// A clean object under Dirty produces no output at all. Otherwise an element is written,
        /// with attributes only when option is All, and its children are always passed on.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            if (option == WriteXmlOption.Dirty && !this.IsDirty())
                return;

            w.WriteStartElement(localName);

            if ((option == WriteXmlOption.All))
                w.WriteAttributeString("childAction", this.childAction);

            if ((option == WriteXmlOption.All))
                w.WriteAttributeString("descr", this.descr);

            if ((option == WriteXmlOption.All))
                w.WriteAttributeString("dn", this.dn);

            if ((option == WriteXmlOption.All))
                w.WriteAttributeString("lcOwn", this.lcOwn);

            if ((option == WriteXmlOption.All))
                w.WriteAttributeString("modTs", this.modTs);

            if ((option == WriteXmlOption.All))
                w.WriteAttributeString("name", this.name);

            if ((option == WriteXmlOption.All))
                w.WriteAttributeString("ownerKey", this.ownerKey);

            if ((option == WriteXmlOption.All))
                w.WriteAttributeString("ownerTag", this.ownerTag);

            if ((option == WriteXmlOption.All))
                w.WriteAttributeString("releaseDate", this.releaseDate);

            // For an empty rn with a dn set, the part after the last slash outside square brackets
            // is written. "uni/fabric/compcat-x" yields "compcat-x", and the stored rn is left
            // unchanged.
            if ((option == WriteXmlOption.All))
                w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);

            if ((option == WriteXmlOption.All))
                w.WriteAttributeString("status", this.status);

            if ((option == WriteXmlOption.All))
                w.WriteAttributeString("version", this.version);

            childWriteXml(w, option);

            w.WriteEndElement();
        }

        /// <summary>
        /// Leaves r on this element's end tag after the children, or on the last attribute, or on
        /// the element itself, when the element is empty.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Must be read before MoveToNextAttribute, since on an attribute node IsEmptyElement
            // is false.
            bool isEmpty = r.IsEmptyElement;
            this.SetHandle(Acihandle);
            while (r.MoveToNextAttribute())
            {
                try
                {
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
                    
                        case "name":
                            this.name = r.Value;
                            break;
                    
                        case "ownerKey":
                            this.ownerKey = r.Value;
                            break;
                    
                        case "ownerTag":
                            this.ownerTag = r.Value;
                            break;
                    
                        case "releaseDate":
                            this.releaseDate = r.Value;
                            break;
                    
                        case "rn":
                            // Uses dn only if the dn attribute came earlier in the element;
                            // otherwise an empty rn is kept empty.
                            this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                    
                        case "status":
                            this.status = r.Value;
                            break;
                    
                        case "version":
                            this.version = r.Value;
                            break;
                    
                        default:
                            // Unknown attributes are keyed by the Utils.FirstCharUpper form of
                            // their name; a throwing Add falls through to the catch.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch
                {
                    // Any exception in the switch is swallowed here, and the raw value is stored
                    // through the indexer so the remaining attributes still load.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // An empty element has no end tag, so continuing would read into the parent's
            // following nodes.
            if (isEmpty) return;

            // Ends at the first end tag, which assumes each child's loader consumes through its
            // own end tag, as this one does.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                    return;
                if (r.NodeType != XmlNodeType.Element)
                    continue;

                // The new child is listed before loading, so a child whose load fails still stays
                // in the list.
                AciBase xmlChild = (AciBase)ClassFactory.CreateObject(r.Name);
                this.child.Add(xmlChild);
                xmlChild.LoadFromXml(r, Acihandle);
            }
        }

        /// <summary>
        /// Uses name, which is the Naming property here: name "leaf-fw" gives "compcat-leaf-fw",
        /// and a null name gives "compcat-".
        /// </summary>
        public override string MakeRn()
        {
            string tRn = string.Format("compcat-{0}", name);
            return tRn;
        }

        /// <summary>
        /// Returns the literal "uni/fabric"; with no placeholders, string.Format gives back the
        /// format string unchanged.
        /// </summary>
        public string MakePDn()
        {
            string tRn = string.Format("uni/fabric");
            return tRn;
        }

        private const UInt32 FLD_MASK0 = 0xfu;
        private string childAction;
        private string descr;
        private string lcOwn;
        private string modTs;
        private string name;
        private string ownerKey;
        private string ownerTag;
        private string releaseDate;
        private string version;
    
        private static Dictionary<string, int> propertyIndex;
        /// <summary>
        /// Each property meta must be assigned before Meta, whose final argument array reads these
        /// fields and would capture null for any not yet set.
        /// </summary>
        static CompatCat()
        {
            // Descr, OwnerKey, OwnerTag, Status and Version are ReadWrite, Name is Naming, and the
            // rest are ReadOnly.
            DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[] {  }, new string[] { "0-4294967295"} );
            DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295"} );
            LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[] { "0-4294967295"} );
            ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] { "0-4294967295"} );
            // Unlike CompVm's NameMeta, this one is Naming and its pattern requires one to 64
            // characters, which ties it to the {name} placeholder in Meta and MakeRn.
            NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, @"[\-\.:_a-zA-Z0-9]{1,64}", new string[] {  }, new string[] { "0-4294967295"} );
            OwnerKeyMeta = new AciPropertyMeta("OwnerKey", "ownerKey", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[] {  }, new string[] { "0-4294967295"} );
            OwnerTagMeta = new AciPropertyMeta("OwnerTag", "ownerTag", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,64}", new string[] {  }, new string[] { "0-4294967295"} );
            ReleaseDateMeta = new AciPropertyMeta("ReleaseDate", "releaseDate", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {  }, new string[] { "0-4294967295"} );
            RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295"} );
            StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {  }, new string[] { "0-4294967295"} );
            VersionMeta = new AciPropertyMeta("Version", "version", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, 0, 512, null, new string[] {  }, new string[] { "0-4294967295"} );
            // Lists the allowed child class names, the single privilege and the eleven property
            // metas in the same alphabetical order as the fields, with OutputOnly access and the
            // "compcat-{name}" naming pattern.
            Meta = new AciMoMeta("CompatCat", "compatCat", "compcat-{name}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {"CompatCtlrFw", "CompatCtlrHw", "CompatFexFw", "CompatFexHw", "CompatLcFw", "CompatLcHw", "CompatRtCatRel", "CompatRtCatalog", "CompatRtResCtrlrCompatCat", "CompatSwitchFw", "CompatSwitchHw", "CompatVSwitchFw", "CompatVmmCtrlrVer", "EqptcapSystem", "FaultDelegate"}, new string[] {"admin"}, new AciPropertyMeta[] {DescrMeta, DnMeta, LcOwnMeta, ModTsMeta, NameMeta, OwnerKeyMeta, OwnerTagMeta, ReleaseDateMeta, RnMeta, StatusMeta, VersionMeta} );
        }
    }
}
