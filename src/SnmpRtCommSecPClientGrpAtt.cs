/*
 * Models one read-only relation object in a managed-object tree, named by the distinguished name
 * in tDn, and converts it to and from XML. Static metadata describes each property and the class
 * as a whole. LoadFromXml fills the private string fields, and getter-only properties expose them.
 * LoadFromXml first reads the element's attributes into those fields, then builds each nested
 * element through ClassFactory and recurses into it. WriteXml emits the attributes and then passes
 * the child list to childWriteXml, so a tree round-trips element by element. MakeRn wraps tDn in
 * brackets, and that bracketing lets the rn fallback regex ignore slashes inside it.
 */
using System.Linq;
using System.Xml;
using System;
using System.Text.RegularExpressions;

namespace Calranex.Aci {
    public class SnmpRtCommSecPClientGrpAtt : ManagedObject {
        public static string[] AccessPrivilege = { "access-protocol-l3", "access-protocol-mgmt", "admin", "fabric-protocol-l3", "fabric-protocol-mgmt", "tenant-ext-protocol-l3", "tenant-protocol-l3" };
        public SnmpRtCommSecPClientGrpAtt() {}
        /// <summary>
        /// Sets the parent link first and then registers this object among pMo's children, so both
        /// sides of the tree agree from construction on.
        /// </summary>
        public SnmpRtCommSecPClientGrpAtt(ManagedObject pMo) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Attaches to pMo like the one-argument constructor and also sets tDn, the naming property
        /// that MakeRn places inside the brackets.
        /// </summary>
        public SnmpRtCommSecPClientGrpAtt(ManagedObject pMo, string tDn) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
            this.tDn=tDn;
        }


        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new string[] { "0-4294967295" });

        /// <summary>
        /// Accepts a four-digit year, month and day, a T, then hours, minutes and seconds, with
        /// optional three-digit fractional seconds and an optional +hh:mm offset; the named values
        /// defaultValue and never are also listed.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {  "defaultValue", "never" }, new string[] { "0-4294967295" });

        /// <summary>
        /// Allows up to 16 characters drawn from letters, digits and the signs - . : _.
        /// </summary>
        public static readonly AciPropertyMeta ParentSKeyMeta = new AciPropertyMeta("ParentSKey", "parentSKey", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"[\-\.:_a-zA-Z0-9]{0,16}", new string[] {  }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });

        /// <summary>
        /// Status is the only read-write property; the pattern allows up to three of created,
        /// modified or deleted, joined by commas.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {  }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  "defaultValue", "snmpClientGrp", "unspecified" }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });

        /// <summary>
        /// The relative-name pattern brackets TDn exactly as MakeRn does, and the privilege list
        /// repeats AccessPrivilege. The array holds eight metas, one for each attribute WriteXml
        /// emits except childAction.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("SnmpRtCommSecPClientGrpAtt", "snmpRtCommSecPClientGrpAtt", @"rtcommSecPClientGrpAtt-{[TDn]}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {  }, new string[] { "access-protocol-l3", "access-protocol-mgmt", "admin", "fabric-protocol-l3", "fabric-protocol-mgmt", "tenant-ext-protocol-l3", "tenant-protocol-l3" }, new AciPropertyMeta[] { DnMeta, LcOwnMeta, ModTsMeta, ParentSKeyMeta, RnMeta, StatusMeta, TClMeta, TDnMeta });
        private string childAction;
        private const uint FLD_MASK0 = 15;

        private string lcOwn;
        private string modTs;
        private string parentSKey;
        private string tCl;
        private string tDn;

        /// <summary>
        /// Assigns the mask outright rather than OR-ing bits into it, so any earlier dirty state is
        /// replaced by exactly the four low bits (15 is binary 1111).
        /// </summary>
        public override void MarkDirty() {
            dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// Appends to the child list without setting a parent link, unlike the constructors; the
        /// cast throws InvalidCastException when mo is not an AciBase.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            child.Add((AciBase)mo);
        }


        /// <summary>
        /// The getters below only expose fields. In this class those fields are assigned only by
        /// LoadFromXml, and tDn also by the two-argument constructor.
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
        public string ParentSKey {
            get { return parentSKey; }
        } 
        public string TCl {
            get { return tCl; }
        } 
        public string TDn {
            get { return tDn; }
        } 
        /// <summary>
        /// Supplies the class's own element name, so callers only choose the filtering option.
        /// </summary>
        public override void WriteXml(System.Xml.XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            WriteXml(w, "snmpRtCommSecPClientGrpAtt", option);
        }

        public override void WriteXml(System.Xml.XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            // With the Dirty option, a clean object writes nothing at all: no element and no
            // children.
            if (option == WriteXmlOption.Dirty && !IsDirty()) {
                return;
            }
            w.WriteStartElement(localName);
            // Every attribute is guarded by the All option, so any other option yields a bare
            // element that still contains its children.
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
                w.WriteAttributeString("parentSKey", this.parentSKey);
            }
            if (option == WriteXmlOption.All) {
                // When rn is empty but dn is set, the regex uses a balancing group to track
                // bracket depth and strips everything up to the last slash outside square
                // brackets. For dn a/b/rtcommSecPClientGrpAtt-[x/y] it yields
                // rtcommSecPClientGrpAtt-[x/y], keeping the slash inside the brackets.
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

            // Children come after all attributes, because XmlWriter cannot add attributes once
            // child content has started; they receive the same option.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            // Captured before moving onto the attributes, because once the reader sits on an
            // attribute IsEmptyElement no longer describes the element.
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
                        case "parentSKey" :
                            this.parentSKey = r.Value;
                            break;
                        case "rn" :
                            // Attributes are read in document order, so this fallback works only
                            // if dn appeared before rn; otherwise an empty rn stays empty.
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
                        // Attributes without a matching field are kept under their name with the
                        // first letter raised to upper case.
                        default :
                            this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                } catch {
                    // Any exception thrown inside the switch, even for a known attribute, ends
                    // here, and the value is stored through the indexer under the capitalised
                    // name, replacing any earlier entry.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // A self-closing element has no children and no end tag to wait for, so reading stops
            // here.
            if (isEmpty) {
                return;
            }

            while (r.Read()) {
                // Returns at this element's own end tag. Each child returns at its own end tag, so
                // a nested end tag never ends the parent early.
                if (r.NodeType == XmlNodeType.EndElement) {
                    return;
                }
                // Text, whitespace and other non-element nodes between children are skipped.
                if (r.NodeType != XmlNodeType.Element) {
                    continue;
                }

                // The child joins the list before its own attributes and children are read, and it
                // shares this object's handle.
                AciBase aciobj = ClassFactory.CreateObject(r.Name);
                child.Add(aciobj);
                aciobj.LoadFromXml(r, Acihandle);
            }
        }

        public override string MakeRn() {
            // For tDn x/y this gives rtcommSecPClientGrpAtt-[x/y]; a null tDn gives empty
            // brackets.
            return System.String.Format("rtcommSecPClientGrpAtt-[{0}]", this.tDn);
        }

        public string MakePDn() {
// Always returns the fixed text None; String.Format with no placeholders returns its format string
// unchanged.
return System.String.Format("None");
        }
    }
}
