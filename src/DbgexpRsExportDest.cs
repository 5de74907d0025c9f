/*
 * Holds one relation object, reads it from an XML element and writes it back either in full or as
 * a dirty-only delta. LoadFromXml fills the private fields from attributes, keeps any unknown or
 * unparsable attribute in xtraProperty, and builds child objects recursively through ClassFactory.
 * WriteXml reads the same fields back out. Under the Dirty option it consults dirtyMask0, whose
 * bits come from MarkDirty or the TDn setter. A change therefore reaches a Dirty write only after
 * one of those has run. The static meta fields describe each attribute and the class as a whole.
 */
namespace Calranex.Aci {
    using System;
    using System.Xml;
    using System.ComponentModel;
    using System.Collections.Generic;

    public class DbgexpRsExportDest : ManagedObject { 
        /// <summary>
        /// Backing fields for the XML attributes of the same name. Apart from tDn, only LoadFromXml
        /// assigns them, so they stay null on an object that was never loaded.
        /// </summary>
        private string childAction;
        private string forceResolve;
        private string lcOwn;
        private string modTs;
        private string monPolDn;
        private string rType;
        private string state;
        private string stateQual;
        private string tCl;
        private string tDn;
        private string tType;
        /// <summary>
        /// Parsed with XmlConvert.ToUInt16, so a non-numeric uid or one above 65535 is not stored
        /// here; the catch in LoadFromXml puts it in xtraProperty instead.
        /// </summary>
        private ushort uid;
        /// <summary>
        /// Dirty bit for tDn. The TDn setter sets it, and WriteXml tests it under the Dirty option.
        /// </summary>
        const uint FLD_MASK0_TDN  = 0x10; 
        /// <summary>
        /// Covers all five dirty bits that WriteXml tests: bit 0 dn, bit 1 rn, bit 2 status, bit 3
        /// extra properties, and 0x10 tDn.
        /// </summary>
        const uint FLD_MASK0 =   0x1f;
        public static string[] AccessPrivilege = {"admin"};

        public DbgexpRsExportDest()
        {
        }

        /// <summary>
        /// Links the new object both ways: it records pMo as its parent, then registers itself with
        /// pMo. A null pMo makes this constructor fail.
        /// </summary>
        public DbgexpRsExportDest(ManagedObject pMo)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Replaces the mask instead of OR-ing into it. After this call a Dirty write emits dn, rn,
        /// status, every extra property and tDn.
        /// </summary>
        public override void MarkDirty() {
            dirtyMask0 = FLD_MASK0;
        }

        protected internal string ChildAction
        {
            get { return this.childAction; }
        }

        public string ForceResolve
        {
            get { return this.forceResolve; }
        }

        public string LcOwn
        {
            get { return this.lcOwn; }
        }

        public string ModTs
        {
            get { return this.modTs; }
        }

        public string MonPolDn
        {
            get { return this.monPolDn; }
        }

        public string RType
        {
            get { return this.rType; }
        }

        public string State
        {
            get { return this.state; }
        }

        public string StateQual
        {
            get { return this.stateQual; }
        }

        public string TCl
        {
            get { return this.tCl; }
        }

        public string TDn
        {
            get { return this.tDn; }
            // ORs in only the tDn bit. If nothing else set a bit, a Dirty write after this change
            // sends tDn but leaves out dn, rn and status.
            set { this.tDn = value; dirtyMask0 |= FLD_MASK0_TDN; }
        }

        public string TType
        {
            get { return this.tType; }
        }

        public ushort Uid
        {
            get { return this.uid; }
        }

        /// <summary>
        /// Appends to the same child list that LoadFromXml fills, without checking for duplicates.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            child.Add(mo);
        }

        /// <summary>
        /// Per-attribute metadata handed to Meta below. Only StatusMeta and TDnMeta are marked
        /// ReadWrite, and TDn is the only property here with a setter.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string),new AciVersion("1.0(2j)"), AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" } );
        public static readonly AciPropertyMeta ForceResolveMeta = new AciPropertyMeta("ForceResolve", "forceResolve", typeof(string),new AciVersion("1.0(2j)"), AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "false", "no", "true", "yes"}, new string[] { "0-4294967295" } );
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string),new AciVersion("1.0(2j)"), AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[] { "0-4294967295" } );
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string),new AciVersion("1.0(2j)"), AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] { "0-4294967295" } );
        public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string),new AciVersion("1.0(2j)"), AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" } );
        public static readonly AciPropertyMeta RTypeMeta = new AciPropertyMeta("RType", "rType", typeof(string),new AciVersion("1.0(2j)"), AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "local", "mo", "service"}, new string[] { "0-4294967295" } );
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string),new AciVersion("1.0(2j)"), AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" } );
        public static readonly AciPropertyMeta StateMeta = new AciPropertyMeta("State", "state", typeof(string),new AciVersion("1.0(2j)"), AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "formed", "invalid-target", "missing-target", "unformed"}, new string[] { "0-4294967295" } );
        public static readonly AciPropertyMeta StateQualMeta = new AciPropertyMeta("StateQual", "stateQual", typeof(string),new AciVersion("1.0(2j)"), AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"default-target", "defaultValue", "mismatch-target", "none"}, new string[] { "0-4294967295" } );
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string),new AciVersion("1.0(2j)"), AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] { }, new string[] { "0-4294967295" } );
        public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string),new AciVersion("1.0(2j)"), AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "fileRemotePath", "unspecified"}, new string[] { "0-4294967295" } );
        public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string),new AciVersion("1.0(2j)"), AciPropertyMeta.AccessType.ReadWrite, 0, 256, null, new string[] { }, new string[] { "0-4294967295" } );
        public static readonly AciPropertyMeta TTypeMeta = new AciPropertyMeta("TType", "tType", typeof(string),new AciVersion("1.0(2j)"), AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"all", "defaultValue", "mo", "name"}, new string[] { "0-4294967295" } );
        public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid", typeof(ushort),new AciVersion("1.0(2j)"), AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" } );

        /// <summary>
        /// Class-level metadata holds the element name, the fixed rn rsexportDest, three child
        /// class names, the admin privilege and the property metas above. It must stay below those
        /// fields, because static initializers run in text order and moving it up would capture
        /// nulls.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("DbgexpRsExportDest", "dbgexpRsExportDest", "rsexportDest",new AciVersion("1.0(2j)"), AciMoMeta.AccessType.InputOutput, new string[] { "FaultCounts", "FaultInst", "HealthInst",}, new string[] { "admin",}, new AciPropertyMeta[] { DnMeta,ForceResolveMeta,LcOwnMeta,ModTsMeta,MonPolDnMeta,RTypeMeta,RnMeta,StateMeta,StateQualMeta,StatusMeta,TClMeta,TDnMeta,TTypeMeta,UidMeta,}); 
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "dbgexpRsExportDest", option);
        }
        /// <summary>
        /// Under All every attribute is written. Under Dirty, a clean object writes nothing at all,
        /// and a dirty one writes only attributes whose mask bit is set. Read-only fields such as
        /// state or modTs appear only under All.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            if (option == WriteXmlOption.Dirty && !IsDirty()) {
                return;
            }

            w.WriteStartElement(localName);
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("childAction", this.childAction);
            }
            // Any option other than Dirty writes dn; under Dirty it needs bit 0.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & (1 << 0)) != 0) {
                w.WriteAttributeString("dn", this.dn);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("forceResolve", this.forceResolve);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("lcOwn", this.lcOwn);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("modTs", this.modTs);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("monPolDn", this.monPolDn);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("rType", this.rType);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & (1 << 1)) != 0) {
                // When rn is empty and dn is not, rn is derived from dn by dropping everything up
                // to the last slash that lies outside square brackets. For example, dn
                // a/b/rsexportDest gives rsexportDest, and a/x-[c/d] gives x-[c/d] because the
                // slash inside the brackets is skipped. A dn with no unbracketed slash comes out
                // whole.
                w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn) ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("state", this.state);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("stateQual", this.stateQual);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & (1 << 2)) != 0) {
                w.WriteAttributeString("status", this.status);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("tCl", this.tCl);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_TDN) != 0) {
                w.WriteAttributeString("tDn", this.tDn);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("tType", this.tType);
            }
            // When a uid failed to parse on load, its raw text sits in xtraProperty. The check on
            // a Uid key lets the extra-property loop below write that text, so uid is not written
            // twice.
            if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid")) {
                w.WriteAttributeString("uid", XmlConvert.ToString((uint)this.uid));
            }
 // Bit 3 covers every extra property at once. Keys here pass through Utils.FirstCharLower, while
 // LoadFromXml stored them through Utils.FirstCharUpper.
 if (option != WriteXmlOption.Dirty || (dirtyMask0 & 1 << 3) != 0) {
                foreach (string key_ in this.xtraProperty.Keys) {
                    w.WriteAttributeString(Utils.FirstCharLower(key_), this.xtraProperty[key_]);
                }
            }
            // Children are written after every attribute, because XmlWriter does not accept
            // attributes once element content has begun.
            this.childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r,AciHandle Acihandle = null) {
            // Read before moving to the attributes, because IsEmptyElement is false while the
            // reader sits on an attribute node. Reading it later would send a self-closed element
            // into the child loop.
            bool isEmpty = r.IsEmptyElement;
            // The handle is stored first and then passed to every child load below.
            SetHandle(Acihandle)
            ;
            while (r.MoveToNextAttribute()) {
                try {
                    switch (r.Name) {
                        case "childAction":
                            this.childAction = r.Value;
                            break;
                        case "dn":
                            this.dn = r.Value;
                            break;
                        case "forceResolve":
                            this.forceResolve = r.Value;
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
                        case "rType":
                            this.rType = r.Value;
                            break;
                        case "rn":
                            // Uses this.dn only if the dn attribute came earlier in the element.
                            // When rn is empty and precedes dn, it stays empty here and the
                            // derivation happens later in WriteXml.
                            this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn) ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "state":
                            this.state = r.Value;
                            break;
                        case "stateQual":
                            this.stateQual = r.Value;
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
                        case "tType":
                            this.tType = r.Value;
                            break;
                        case "uid":
                            // Throws for text that is not a whole number in 0 to 65535, for
                            // example 70000. The catch then stores the raw value.
                            this.uid = XmlConvert.ToUInt16(r.Value);
                            break;

                        default:
                            // Unknown attributes are kept so WriteXml can send them back. Add
                            // throws on a repeated key, and the catch then overwrites it, so for a
                            // duplicate attribute the last value wins.
                            this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch(Exception e) {
                    // Any exception from a case lands here, so a bad value is kept as an extra
                    // property instead of aborting the whole load.
                    this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            if (isEmpty) {
                return;
            }

            // Reads to this element's own end tag. Text, whitespace and comments are skipped. Each
            // child's LoadFromXml consumes its whole subtree, so the next EndElement seen here
            // belongs to this element.
            while (r.Read()) {
                if (r.NodeType == XmlNodeType.EndElement) {
                    return;
                }
                if (r.NodeType != XmlNodeType.Element) {
                    continue;
                }

                // The element name picks the class. The cast fails if the factory returns
                // something that is not an AciBase.
                AciBase childMo = (AciBase)ClassFactory.CreateObject(r.Name);
                child.Add(childMo);
                childMo.LoadFromXml(r, Acihandle);
            }
        }

        public string MakePDn()
        {
            // Returns the constant None and uses none of the object's fields.
            return string.Format("{0}", "None")
            ;
        }
 
        static Dictionary<string, int> creationOrder = null;
    }
}
