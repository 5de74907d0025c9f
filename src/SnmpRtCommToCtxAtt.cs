/*
 * Represents one read-only relation object, named by the distinguished name in tDn, inside a tree
 * of managed objects, and reads and writes it as XML. Per-property metadata and a class-level meta
 * sit beside private string fields that only LoadFromXml fills, except tDn, which a constructor
 * can also set. Parsing copies known attributes into the fields and stores unknown ones in
 * xtraProperty. It then creates each nested element through ClassFactory and recurses into it.
 * Writing emits the attributes and then defers to childWriteXml. MakeRn and the rn fallback regex
 * both depend on tDn sitting inside square brackets.
 */
using System.Linq;
using System.Xml;
using System;
using System.Text.RegularExpressions;

namespace Calranex.Aci {
    public class SnmpRtCommToCtxAtt : ManagedObject {
        public static string[] AccessPrivilege = { "access-protocol-l3", "access-protocol-mgmt", "admin", "fabric-protocol-l3", "fabric-protocol-mgmt", "tenant-ext-protocol-l3", "tenant-protocol-l3" };
        public SnmpRtCommToCtxAtt() {}
        /// <summary>
        /// Links the parent first and then adds this object to pMo's children, keeping both
        /// directions of the tree consistent.
        /// </summary>
        public SnmpRtCommToCtxAtt(ManagedObject pMo) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Also sets tDn, the naming property that MakeRn formats into the relative name.
        /// </summary>
        public SnmpRtCommToCtxAtt(ManagedObject pMo, string tDn) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
            this.tDn=tDn;
        }


        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new string[] { "0-4294967295" });

        /// <summary>
        /// Expects year-month-day, a T, and hour:minute:second, with optional three-digit fractions
        /// and an optional +hh:mm offset; defaultValue and never are listed as named values.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {  "defaultValue", "never" }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });

        /// <summary>
        /// The only read-write property; up to three of created, modified and deleted may be
        /// combined with commas.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {  }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  "defaultValue", "snmpCommSecP", "unspecified" }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });

        /// <summary>
        /// Permits at most 16 characters from letters, digits and - . : _.
        /// </summary>
        public static readonly AciPropertyMeta TSKeyMeta = new AciPropertyMeta("TSKey", "tSKey", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"[\-\.:_a-zA-Z0-9]{0,16}", new string[] {  }, new string[] { "0-4294967295" });

        /// <summary>
        /// Uses the same bracketed TDn pattern as MakeRn and the same privileges as
        /// AccessPrivilege. Its eight property metas cover every emitted attribute except
        /// childAction.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("SnmpRtCommToCtxAtt", "snmpRtCommToCtxAtt", @"rtcommToCtxAtt-{[TDn]}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {  }, new string[] { "access-protocol-l3", "access-protocol-mgmt", "admin", "fabric-protocol-l3", "fabric-protocol-mgmt", "tenant-ext-protocol-l3", "tenant-protocol-l3" }, new AciPropertyMeta[] { DnMeta, LcOwnMeta, ModTsMeta, RnMeta, StatusMeta, TClMeta, TDnMeta, TSKeyMeta });
        private string childAction;
        private const uint FLD_MASK0 = 15;

        private string lcOwn;
        private string modTs;
        private string tCl;
        private string tDn;
        private string tSKey;

        /// <summary>
        /// Overwrites dirtyMask0 with the four low bits (15 is binary 1111) instead of combining
        /// with earlier state.
        /// </summary>
        public override void MarkDirty() {
            dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// Adds to the child list only, without setting the child's parent; the cast throws
        /// InvalidCastException if mo is not an AciBase.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            child.Add((AciBase)mo);
        }


        /// <summary>
        /// These getters are read-only views; the fields behind them change only during
        /// LoadFromXml, apart from tDn in the two-argument constructor.
        /// </summary>
        protected internal string ChildAction {
            get { return childAction; }
        } 
        public string LcOwn {
            get { return lcOwn; }
        } 
        public string ModTs {
            get { return modTs; }
        } 
        public string TCl {
            get { return tCl; }
        } 
        public string TDn {
            get { return tDn; }
        } 
        public string TSKey {
            get { return tSKey; }
        } 
        /// <summary>
        /// Writes under this class's element name with the chosen option.
        /// </summary>
        public override void WriteXml(System.Xml.XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            WriteXml(w, "snmpRtCommToCtxAtt", option);
        }

        public override void WriteXml(System.Xml.XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            // A clean object under the Dirty option is skipped entirely, children included.
            if (option == WriteXmlOption.Dirty && !IsDirty()) {
                return;
            }
            w.WriteStartElement(localName);
            // Each attribute appears only for the All option; with any other option just the
            // element and its children are written.
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("childAction", this.childAction);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("dn", this.dn);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("lcOwn", this.lcOwn);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("modTs", this.modTs);
            }
            if (option == WriteXmlOption.All) {
                // With rn empty and dn set, the balancing-group regex removes the longest prefix
                // ending in a slash at bracket depth zero. For dn a/b/rtcommToCtxAtt-[x/y] the
                // result is rtcommToCtxAtt-[x/y].
                w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("status", this.status);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("tCl", this.tCl);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("tDn", this.tDn);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("tSKey", this.tSKey);
            }

            // Written after every attribute, since XmlWriter rejects attributes once child content
            // begins.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            // Must be read before MoveToNextAttribute, after which the reader is positioned on an
            // attribute rather than the element.
            bool isEmpty = r.IsEmptyElement;
            this.SetHandle(Acihandle);
            while (r.MoveToNextAttribute()) {
                try {
                    switch (r.Name) {
                        case "childAction" :
                            this.childAction = r.Value;
                            break;
                        case "dn" :
                            this.dn = r.Value;
                            break;
                        case "lcOwn" :
                            this.lcOwn = r.Value;
                            break;
                        case "modTs" :
                            this.modTs = r.Value;
                            break;
                        case "rn" :
                            // Relies on dn having been read already; if rn precedes dn in the
                            // element, an empty rn is kept as is.
                            this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "status" :
                            this.status = r.Value;
                            break;
                        case "tCl" :
                            this.tCl = r.Value;
                            break;
                        case "tDn" :
                            this.tDn = r.Value;
                            break;
                        case "tSKey" :
                            this.tSKey = r.Value;
                            break;
                        default :
                            // Unrecognised attributes go into xtraProperty under a name whose
                            // first letter is upper-cased.
                            this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                } catch {
                    // Whatever the switch throws, the value is still kept, set through the indexer
                    // so a repeated name overwrites the earlier entry.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // Nothing follows a self-closing element, so reading ends after the attributes.
            if (isEmpty) {
                return;
            }

            while (r.Read()) {
                // This is the element's own end tag, because each child stops at its own end tag.
                if (r.NodeType == XmlNodeType.EndElement) {
                    return;
                }
                if (r.NodeType != XmlNodeType.Element) {
                    continue;
                }

                // Each child element becomes a new object, is added to the list first, and then
                // parses itself from the same reader with the same handle.
                AciBase aciobj = ClassFactory.CreateObject(r.Name);
                child.Add(aciobj);
                aciobj.LoadFromXml(r, Acihandle);
            }
        }

        public override string MakeRn() {
            // tDn x/y becomes rtcommToCtxAtt-[x/y]; with tDn null the brackets are empty.
            return System.String.Format("rtcommToCtxAtt-[{0}]", this.tDn);
        }

        public string MakePDn() {
// Returns the literal None whatever the object's state.
return System.String.Format("None");
        }
    }
}
