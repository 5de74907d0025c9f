/*
 * Represents one object of a managed tree as string and ushort fields that round-trip through XML.
 * The three public setters validate the new value against the property's annotation, then set a
 * bit in dirtyMask0. WriteXml checks those bits so that the Dirty option emits only changed
 * attributes. LoadFromXml fills the fields directly from attributes, with no validation and no
 * dirty marking. It keeps unknown or unparseable attributes in xtraProperty and builds nested
 * child objects through ClassFactory. The static meta objects record each property's access kind,
 * bounds and allowed values.
 */
using System;
using System.Xml;
using System.Text.RegularExpressions;
using System.ComponentModel.DataAnnotations;

namespace Calranex.Aci {
    public class MaintLocalInstall : ManagedObject {
        /// <summary>
        /// Holds the same single privilege entry that is passed to Meta below.
        /// </summary>
        public static string[] AccessPrivilege = new string[] { "admin" };
        public MaintLocalInstall() {
        }

        /// <summary>
        /// pMo must not be null, because AddManagedObject is called on it after the parent link is
        /// set.
        /// </summary>
        public MaintLocalInstall(ManagedObject pMo) {
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Replaces the mask rather than OR-ing into it, giving 0x7F. That covers the literal bits
        /// 0x1 dn, 0x2 rn, 0x4 status and 0x8 extra attributes used in WriteXml, plus 0x10, 0x20
        /// and 0x40 for fwType, state and url. A following Dirty write then emits every mask-gated
        /// attribute, but still not childAction, lcOwn, modTs or uid.
        /// </summary>
        public override void MarkDirty() {
            dirtyMask0 = MaintLocalInstall.FLD_MASK0;
        }

        /// <summary>
        /// Only LoadFromXml assigns this field, and WriteXml emits it only when the option is the
        /// enum's zero value.
        /// </summary>
        private string childAction;
        protected internal string ChildAction {
            get {
                return this.childAction;
            }
        }

        private string fwType;
        [RegularExpression(@"^(defaultValue|full|patch)$")]
        public string FwType {
            get {
                return this.fwType;
            }
            set {
                // ValidateProperty throws before any assignment, so a rejected value such as
                // "minor" leaves both the field and its dirty bit unchanged. A null value passes,
                // because the regex annotation accepts null.
                Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "FwType" });
                // The bit is OR-ed in, so earlier marks are kept. Assigning the value the field
                // already holds still marks it dirty.
                dirtyMask0 |= MaintLocalInstall.FLD_MASK0_FWTYPE;
                this.fwType = value;
            }
        }

        /// <summary>
        /// Like modTs and uid, this is set only while loading and is written only under the
        /// zero-valued option, never under Dirty.
        /// </summary>
        private string lcOwn;
        public string LcOwn {
            get {
                return this.lcOwn;
            }
        }

        private string modTs;
        public string ModTs {
            get {
                return this.modTs;
            }
        }

        private string state;
        [RegularExpression(@"^(defaultValue|scheduled|started|unscheduled)$")]
        public string State {
            get {
                return this.state;
            }
            set {
                Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "State" });
                dirtyMask0 |= MaintLocalInstall.FLD_MASK0_STATE;
                this.state = value;
            }
        }

        /// <summary>
        /// LoadFromXml parses this with XmlConvert.ToUInt16, so text such as "70000" or "abc"
        /// throws there. The raw text then goes to xtraProperty and uid keeps its previous value.
        /// </summary>
        private ushort uid;
        public ushort Uid {
            get {
                return this.uid;
            }
        }

        private string url;
        [StringLength(512, MinimumLength=0)]
        public string Url {
            get {
                return this.url;
            }
            set {
                // StringLength rejects values longer than 512 characters. Null passes, because
                // that annotation accepts null.
                Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "Url" });
                dirtyMask0 |= MaintLocalInstall.FLD_MASK0_URL;
                this.url = value;
            }
        }

        /// <summary>
        /// Because of new, a call through a ManagedObject reference reaches the base version
        /// instead. This one only appends the object and does not set the child's parent, unlike
        /// the pMo constructor.
        /// </summary>
        public new void AddChild(ManagedObject mo) {
            this.child.Add(mo);
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            WriteXml(w, "maintLocalInstall", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            // Under Dirty, an object whose IsDirty is false produces no element at all, not even
            // an empty one.
            if (option == WriteXmlOption.Dirty && !IsDirty()) return;
            w.WriteStartElement(localName);
            // This and the other zero-value checks output the fields that only loading fills. Any
            // option other than the enum's zero value omits them.
            if (option == default(WriteXmlOption)) {
                w.WriteAttributeString("childAction", this.childAction);
            }
            // For every option except Dirty this condition is true whatever the mask holds. Only
            // Dirty filters by bit.
            if ((option != WriteXmlOption.Dirty || (dirtyMask0 & 0x1u) != 0)) {
                w.WriteAttributeString("dn", this.dn);
            }
            if ((option != WriteXmlOption.Dirty || (dirtyMask0 & MaintLocalInstall.FLD_MASK0_FWTYPE) != 0)) {
                w.WriteAttributeString("fwType", this.fwType);
            }
            if (option == default(WriteXmlOption)) {
                w.WriteAttributeString("lcOwn", this.lcOwn);
            }
            if (option == default(WriteXmlOption)) {
                w.WriteAttributeString("modTs", this.modTs);
            }
            if ((option != WriteXmlOption.Dirty || (dirtyMask0 & 0x2u) != 0)) {
                // When rn is null or empty and dn is set, the regex strips the longest prefix that
                // ends in a slash outside square brackets. The balancing group d counts open
                // brackets, and (?(d)(?!)) rejects a cut made inside them. Example: dn
                // "uni/tn-[a/b]" gives rn "tn-[a/b]", and "uni/controller/localinstall" gives
                // "localinstall". Otherwise rn is written as stored.
                w.WriteAttributeString("rn", String.IsNullOrEmpty(this.rn) && !String.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/","") : this.rn);
            }
            if ((option != WriteXmlOption.Dirty || (dirtyMask0 & MaintLocalInstall.FLD_MASK0_STATE) != 0)) {
                w.WriteAttributeString("state", this.state);
            }
            if ((option != WriteXmlOption.Dirty || (dirtyMask0 & 0x4u) != 0)) {
                w.WriteAttributeString("status", this.status);
            }
            // When a uid attribute failed to parse on load, xtraProperty holds it under "Uid". The
            // numeric uid is skipped here so that the extras loop below writes the raw text once
            // instead.
            if (option == default(WriteXmlOption) && !xtraProperty.ContainsKey("Uid")) {
                w.WriteAttributeString("uid", XmlConvert.ToString(this.uid));
            }
            if ((option != WriteXmlOption.Dirty || (dirtyMask0 & MaintLocalInstall.FLD_MASK0_URL) != 0)) {
                w.WriteAttributeString("url", this.url);
            }
            if ((option != WriteXmlOption.Dirty || (dirtyMask0 & 0x8u) != 0)) {
                // Keys pass through Utils.FirstCharLower on output, the counterpart of the
                // FirstCharUpper applied when they were stored.
                foreach ( string k in this.xtraProperty.Keys ) {
                    w.WriteAttributeString(Utils.FirstCharLower(k), this.xtraProperty[k]); 
                }
            }
            // Children are written inside this element, before its end tag, and receive the same
            // option.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            // IsEmptyElement is captured first, because once MoveToNextAttribute positions the
            // reader on an attribute the property no longer describes the element.
            bool isEmptyElement = r.IsEmptyElement;
            SetHandle(Acihandle);
            while (r.MoveToNextAttribute()) {
                // An exception from any case, such as the uid parse or a duplicate key in the
                // default branch's Add, is caught below. The attribute is then stored with the
                // indexer, which overwrites instead of throwing.
                try {
                    switch ( r.Name ) {
                        case "childAction":
                            this.childAction = r.Value;
                            break;
                        case "dn":
                            this.dn = r.Value;
                            break;
                        case "fwType":
                            this.fwType = r.Value;
                            break;
                        case "lcOwn":
                            this.lcOwn = r.Value;
                            break;
                        case "modTs":
                            this.modTs = r.Value;
                            break;
                        case "rn":
                            // The fallback reads this.dn as parsed so far. It derives a value only
                            // if the dn attribute came earlier on the element; when rn precedes
                            // dn, an empty rn stays empty.
                            this.rn = String.IsNullOrEmpty(r.Value) && !String.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/","") : r.Value;
                            break;
                        case "state":
                            this.state = r.Value;
                            break;
                        case "status":
                            this.status = r.Value;
                            break;
                        case "uid":
                            this.uid = XmlConvert.ToUInt16(r.Value);
                            break;
                        case "url":
                            this.url = r.Value;
                            break;
                        default:
                            // Unknown attributes are kept so they survive a read and write round
                            // trip.
                            this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                } catch {
                    this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // A self-closing element has no content or end tag, so reading on would consume the
            // parent's following nodes.
            if (isEmptyElement) return;
            // Each child element is created from its tag name and added before it loads itself
            // with the same handle. Nested loaders stop on their own end tags, so the EndElement
            // that ends this loop belongs to this element. Text and other node kinds are skipped.
            while ( r.Read() ) {
                if ( r.NodeType == XmlNodeType.EndElement ) break;
                if ( r.NodeType != XmlNodeType.Element ) continue;
                AciBase ch = ClassFactory.CreateObject(r.Name);
                child.Add(ch);

                ch.LoadFromXml(r, Acihandle);            
            }
        }
        /// <summary>
        /// Returns a fixed parent path that depends on no field. This class has no naming property,
        /// and its Meta gives the constant rn "localinstall".
        /// </summary>
        public string MakePDn() {
            return(string.Format("uni/controller"));
        }

        /// <summary>
        /// In UrlMeta the two numeric arguments are 0 and 512, which match Url's StringLength
        /// annotation. Here 0 and 256 sit in the same positions for dn.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295"  });
        
        /// <summary>
        /// These allowed values repeat the FwType regex alternatives, so a change to one needs the
        /// same change to the other.
        /// </summary>
        public static readonly AciPropertyMeta FwTypeMeta = new AciPropertyMeta("FwType", "fwType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { "defaultValue", "full", "patch"  }, new string[] { "0-4294967295"  });
        
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"  }, new string[] { "0-4294967295"  });
        
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never"  }, new string[] { "0-4294967295"  });
        
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295"  });
        
        public static readonly AciPropertyMeta StateMeta = new AciPropertyMeta("State", "state", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { "defaultValue", "scheduled", "started", "unscheduled"  }, new string[] { "0-4294967295"  });
        
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { "defaultValue", "failed", "inprogress", "invalid", "success"  }, new string[] { "0-4294967295"  });
        
        public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid", typeof(UInt16), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295"  });
        
        public static readonly AciPropertyMeta UrlMeta = new AciPropertyMeta("Url", "url", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, 0, 512, null, new string[] {  }, new string[] { "0-4294967295"  });
        
        /// <summary>
        /// The empty array is the slot where MaintMaintGrp lists child class names, so none is
        /// given here. The property array holds the nine metas above.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("MaintLocalInstall", "maintLocalInstall", "localinstall", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, new string[] { }, new string[] { "admin"  }, new AciPropertyMeta[] { DnMeta, FwTypeMeta, LcOwnMeta, ModTsMeta, RnMeta, StateMeta, StatusMeta, UidMeta, UrlMeta });

        #region Aci meta
        /// <summary>
        /// Named bits start at 0x10 because WriteXml uses 0x1 to 0x8 as literals. FLD_MASK0 must
        /// stay the OR of every bit, so a new writable property needs a fresh bit and a wider
        /// FLD_MASK0.
        /// </summary>
        private const uint FLD_MASK0_FWTYPE = 0x10u;

        private const uint FLD_MASK0_STATE = 0x20u;

        private const uint FLD_MASK0_URL = 0x40u;

        private const uint FLD_MASK0 = 0x7Fu;
        #endregion
    }
}
