/*
 * Holds one policy object's attributes, mostly interval and trigger settings kept as strings, and
 * converts it to and from XML elements named fvEpRetDef. LoadFromXml reads the element's
 * attributes into fields and puts unknown names in xtraProperty. It then builds a child for every
 * nested element via ClassFactory and has each child read its own subtree with the same handle.
 * WriteXml emits the attributes only under WriteXmlOption.All and leaves the children to
 * childWriteXml. The static metas record each property's allowed enumerated values and numeric
 * ranges, and Meta bundles all fifteen of them.
 */
using System;
using System.Xml;
using System.Collections.Generic;
using System.Text.RegularExpressions;


namespace Calranex.Aci {
    public class FvEpRetDef : ManagedObject {
        private string bounceAgeIntvl;
        private string bounceTrig;
        private string childAction;
        private string descr;
        private string holdIntvl;
        private string lcOwn;
        private string localEpAgeIntvl;
        private string modTs;
        private string moveFreq;
        private string name;
        private string ownerKey;
        private string ownerTag;
        private string remoteEpAgeIntvl;
        /// <summary>
        /// The same four-bit mask as the other classes' MarkDirty; assigning it overwrites
        /// dirtyMask0 rather than adding bits to it.
        /// </summary>
        private const uint FLD_MASK0 = 0x0fU;
        private static Dictionary<string, int> propertyIndex = null;
        public FvEpRetDef(): base() {}
        /// <summary>
        /// The parent is recorded before the object registers itself with pMo; a null pMo cannot
        /// work because AddManagedObject is called on it.
        /// </summary>
        public FvEpRetDef(ManagedObject pMo) {
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        public override void MarkDirty() {
            this.dirtyMask0 = FLD_MASK0;
        }
        public string BounceAgeIntvl { get { return bounceAgeIntvl;} }
        public string BounceTrig { get { return bounceTrig;} }
        protected internal string ChildAction { get { return childAction;} }
        public string Descr { get { return descr;} }
        public string HoldIntvl { get { return holdIntvl;} }
        public string LcOwn { get { return lcOwn;} }
        public string LocalEpAgeIntvl { get { return localEpAgeIntvl;} }
        public string ModTs { get { return modTs;} }
        public string MoveFreq { get { return moveFreq;} }
        public string Name { get { return name;} }
        public string OwnerKey { get { return ownerKey;} }
        public string OwnerTag { get { return ownerTag;} }
        public string RemoteEpAgeIntvl { get { return remoteEpAgeIntvl;} }
        /// <summary>
        /// Only appends to the child list; mo's parent link is left as it was, unlike the
        /// constructor that takes a parent.
        /// </summary>
        public void AddChild(ManagedObject mo) { child.Add(mo); }
        public static string[] AccessPrivilege = { "admin", };
        /// <summary>
        /// The ranges "0-0" and "150-65535" admit 0 or 150 through 65535, so 100 falls in neither
        /// range; the named values are "defaultValue" and "infinite".
        /// </summary>
        public static readonly AciPropertyMeta BounceAgeIntvlMeta = new AciPropertyMeta("BounceAgeIntvl", "bounceAgeIntvl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { "defaultValue", "infinite",  }, new string[] { "0-0", "150-65535",  });
        /// <summary>
        /// The pattern allows up to three of rarp-flood, defaultValue and protocol separated by
        /// commas, such as "rarp-flood,protocol".
        /// </summary>
        public static readonly AciPropertyMeta BounceTrigMeta = new AciPropertyMeta("BounceTrig", "bounceTrig", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((rarp-flood|defaultValue|protocol),){0,2}(rarp-flood|defaultValue|protocol){0,1}", new string[] {  }, new string[] { "0-4294967295",  });
        /// <summary>
        /// Up to 128 characters from letters, digits, the space and the listed punctuation; a
        /// double quote, a single quote, '&lt;' and '&gt;' are not in the set.
        /// </summary>
        public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[] {  }, new string[] { "0-4294967295",  });
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[] {  }, new string[] { "0-4294967295",  });
        /// <summary>
        /// A single range, "5-65535", so 4 is below it and 5 is the smallest value it admits;
        /// "defaultValue" is the only named value.
        /// </summary>
        public static readonly AciPropertyMeta HoldIntvlMeta = new AciPropertyMeta("HoldIntvl", "holdIntvl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { "defaultValue",  }, new string[] { "5-65535",  });
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf",  }, new string[] { "0-4294967295",  });
        /// <summary>
        /// Admits 0 or 120 through 65535, a lower bound that differs from the 150 used for
        /// BounceAgeIntvl.
        /// </summary>
        public static readonly AciPropertyMeta LocalEpAgeIntvlMeta = new AciPropertyMeta("LocalEpAgeIntvl", "localEpAgeIntvl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { "defaultValue", "infinite",  }, new string[] { "0-0", "120-65535",  });
        /// <summary>
        /// The pattern is a date, then 'T', then hours:minutes:seconds, with an optional
        /// three-digit fraction and an optional "+hh:mm" offset; "never" and "defaultValue" are the
        /// listed named values.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never",  }, new string[] { "0-4294967295",  });
        /// <summary>
        /// One range covering 0 through 65535, together with the named values "defaultValue" and
        /// "none".
        /// </summary>
        public static readonly AciPropertyMeta MoveFreqMeta = new AciPropertyMeta("MoveFreq", "moveFreq", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { "defaultValue", "none",  }, new string[] { "0-65535",  });
        public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[\-\.:_a-zA-Z0-9]{0,64}", new string[] {  }, new string[] { "0-4294967295",  });
        public static readonly AciPropertyMeta OwnerKeyMeta = new AciPropertyMeta("OwnerKey", "ownerKey", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[] {  }, new string[] { "0-4294967295",  });
        public static readonly AciPropertyMeta OwnerTagMeta = new AciPropertyMeta("OwnerTag", "ownerTag", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,64}", new string[] {  }, new string[] { "0-4294967295",  });
        /// <summary>
        /// Same named values and ranges as LocalEpAgeIntvlMeta: 0, or 120 through 65535.
        /// </summary>
        public static readonly AciPropertyMeta RemoteEpAgeIntvlMeta = new AciPropertyMeta("RemoteEpAgeIntvl", "remoteEpAgeIntvl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { "defaultValue", "infinite",  }, new string[] { "0-0", "120-65535",  });
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[] {  }, new string[] { "0-4294967295",  });
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {  }, new string[] { "0-4294967295",  });
        /// <summary>
        /// Bundles all fifteen property metas, one class name, "FaultDelegate", and the "admin"
        /// privilege, with AccessType.OutputOnly.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta ("FvEpRetDef", "fvEpRetDef", "epRPol", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] { "FaultDelegate",  }, new string[] { "admin",  }, new AciPropertyMeta[] { BounceAgeIntvlMeta, BounceTrigMeta, DescrMeta, DnMeta, HoldIntvlMeta, LcOwnMeta, LocalEpAgeIntvlMeta, ModTsMeta, MoveFreqMeta, NameMeta, OwnerKeyMeta, OwnerTagMeta, RemoteEpAgeIntvlMeta, RnMeta, StatusMeta,  });
        /// <summary>
        /// Fixes the element name as "fvEpRetDef"; the other overload writes the same body under a
        /// name chosen by the caller.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) { this.WriteXml(w, "fvEpRetDef", option); }
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            // A Dirty request on a clean object returns before the start tag, so neither this
            // element nor any child appears in the output.
            if ((option == WriteXmlOption.Dirty) && (!IsDirty())) {
                return;
            }
            w.WriteStartElement(localName);
            // Each attribute is written only under All, so any other option gives an element
            // without attributes that still wraps its children.
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("bounceAgeIntvl", this.bounceAgeIntvl);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("bounceTrig", this.bounceTrig);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("childAction", this.childAction);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("descr", this.descr);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("dn", this.dn);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("holdIntvl", this.holdIntvl);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("lcOwn", this.lcOwn);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("localEpAgeIntvl", this.localEpAgeIntvl);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("modTs", this.modTs);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("moveFreq", this.moveFreq);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("name", this.name);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("ownerKey", this.ownerKey);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("ownerTag", this.ownerTag);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("remoteEpAgeIntvl", this.remoteEpAgeIntvl);
            }
            if (option == WriteXmlOption.All) {
                // With rn empty and dn set, rn becomes everything after the last slash that lies
                // outside square brackets: "uni/epRPol" gives "epRPol". If both are empty, rn is
                // written unchanged.
                w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn) ? System.Text.RegularExpressions.Regex.Replace(this.dn,@"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/","") : this.rn);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("status", this.status);
            }
            // Runs after the attributes, because an XmlWriter cannot add attributes to an element
            // once child content has been written.
            childWriteXml(w, option);
            w.WriteEndElement();
        }
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            // Must be captured before MoveToNextAttribute, since the reader then sits on an
            // attribute, where IsEmptyElement reads false.
            bool presence_old = r.IsEmptyElement;
            // The handle is set before the children are read, and the same handle is passed down
            // to each child below.
            SetHandle(Acihandle);
            while (r.MoveToNextAttribute()) {
                try {
                    switch (r.Name) {
                    case "bounceAgeIntvl":
                        this.bounceAgeIntvl = r.Value;
                        break;
                    case "bounceTrig":
                        this.bounceTrig = r.Value;
                        break;
                    case "childAction":
                        this.childAction = r.Value;
                        break;
                    case "descr":
                        this.descr = r.Value;
                        break;
                    case "dn":
                        this.dn = r.Value;
                        break;
                    case "holdIntvl":
                        this.holdIntvl = r.Value;
                        break;
                    case "lcOwn":
                        this.lcOwn = r.Value;
                        break;
                    case "localEpAgeIntvl":
                        this.localEpAgeIntvl = r.Value;
                        break;
                    case "modTs":
                        this.modTs = r.Value;
                        break;
                    case "moveFreq":
                        this.moveFreq = r.Value;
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
                    case "remoteEpAgeIntvl":
                        this.remoteEpAgeIntvl = r.Value;
                        break;
                    case "rn":
                        // Falls back to dn only if dn was read earlier in this loop; attributes
                        // are handled in document order, so an empty rn that comes before dn stays
                        // empty.
                        this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn) ? System.Text.RegularExpressions.Regex.Replace(this.dn,@"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/","") : r.Value;
                        break;
                    case "status":
                        this.status = r.Value;
                        break;
                    default:
                        // Unrecognised attributes go to xtraProperty with their first letter
                        // capitalised.
                        xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                        break;
                    }
                } catch {
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // A self-closing element has no end tag, so returning here stops the loop below from
            // reading into the sibling nodes.
            if (presence_old) return;
            while (r.Read()) {
                // Returns at this element's own end tag. Nested end tags never reach this check,
                // because each child's LoadFromXml returns on its own one.
                if (r.NodeType==XmlNodeType.EndElement) return;
                // Text, whitespace and comment nodes between children are skipped; only element
                // nodes create children.
                if (r.NodeType!=XmlNodeType.Element) continue;
                // The element name picks the class to build; the child joins the list first and
                // then reads its attributes and any nested elements.
                AciBase cmo = ClassFactory.CreateObject(r.Name);
                child.Add(cmo);
                cmo.LoadFromXml(r, Acihandle);
            }
        }
        /// <summary>
        /// Returns the literal four-letter text "None", not null, so a caller testing for null will
        /// not see a missing parent here.
        /// </summary>
        public string MakePDn() { return string.Format("None"); }
    }
}
