/*
 * Represents a relation object with the fixed relative name "rssrcEncap" whose only settable value
 * is the target path TDn. The other fields describe how the relation resolved and are filled only
 * from XML. LoadFromXml copies an element's attributes into fields, routes unknown or unparsable
 * ones into xtraProperty, then creates and loads child objects through ClassFactory. WriteXml
 * supports partial output: five bits of dirtyMask0 select which of dn, rn, status, extra
 * properties and tDn go out under the Dirty option. Read-only properties are written only with
 * All. Setting TDn marks its own bit, and MarkDirty marks all five.
 */
#pragma warning disable 1591

namespace Calranex.Aci
{
    public class OamRsSrcEncap : ManagedObject
    {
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
        private uint tSKey;
        private string tType;
        private ushort uid;
        /// <summary>
        /// This is the tDn bit. The other bits WriteXml tests are 0x1 for dn, 0x2 for rn, 0x4 for
        /// status and 0x8 for extra properties.
        /// </summary>
        private const uint FLD_MASK0_TDN =  0x10u;

        /// <summary>
        /// The union of all five bits (0x1|0x2|0x4|0x8|0x10), so MarkDirty makes every dirty-aware
        /// attribute eligible for Dirty output.
        /// </summary>
        private const uint FLD_MASK0 =  0x1fu;
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta ForceResolveMeta = new AciPropertyMeta("ForceResolve", "forceResolve", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "false", "no", "true", "yes" }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta RTypeMeta = new AciPropertyMeta("RType", "rType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "local", "mo", "service" }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta StateMeta = new AciPropertyMeta("State", "state", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "formed", "invalid-target", "missing-target", "unformed" }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta StateQualMeta = new AciPropertyMeta("StateQual", "stateQual", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "default-target", "defaultValue", "mismatch-target", "none" }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "unspecified", "vlanCktEp" }, new string[] { "0-4294967295" });
        /// <summary>
        /// Besides Status, TDn is the only ReadWrite property here, and it is the only one this
        /// class gives a setter.
        /// </summary>
        public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta TSKeyMeta = new AciPropertyMeta("TSKey", "tSKey", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "1-4096" });
        public static readonly AciPropertyMeta TTypeMeta = new AciPropertyMeta("TType", "tType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "all", "defaultValue", "mo", "name" }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        /// <summary>
        /// Unlike "vdc-{id}", this rn format has no placeholder, so no property here has Naming
        /// access.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("OamRsSrcEncap", "oamRsSrcEncap", "rssrcEncap", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, new string[] { "FaultCounts", "FaultInst", "HealthInst" }, new string[] { "admin", "fabric-protocol-util", "tenant-ext-connectivity-util", "tenant-protocol-util" }, new AciPropertyMeta[] { DnMeta, ForceResolveMeta, LcOwnMeta, ModTsMeta, MonPolDnMeta, RTypeMeta, RnMeta, StateMeta, StateQualMeta, StatusMeta, TClMeta, TDnMeta, TSKeyMeta, TTypeMeta, UidMeta }
        );

        /// <summary>
        /// Holds the same four privileges that are passed to Meta.
        /// </summary>
        public static string[] AccessPrivilege = {"admin", "fabric-protocol-util", "tenant-ext-connectivity-util", "tenant-protocol-util"};

        public OamRsSrcEncap() { }

        /// <summary>
        /// Links both directions: this object records pMo as its parent, then pMo adds this object
        /// to its own children.
        /// </summary>
        public OamRsSrcEncap(ManagedObject pMo)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        public override void MarkDirty() { dirtyMask0 = FLD_MASK0; }


        protected internal string ChildAction { get { return childAction; } }

        public string ForceResolve { get { return forceResolve; } }

        public string LcOwn { get { return lcOwn; } }

        public string ModTs { get { return modTs; } }

        public string MonPolDn { get { return monPolDn; } }

        public string RType { get { return rType; } }

        public string State { get { return state; } }

        public string StateQual { get { return stateQual; } }

        public string TCl { get { return tCl; } }

        public string TDn
        {
            get { return tDn; }
            // ORs in only the tDn bit, so earlier dirty bits stay set. The bit is set even when
            // the new value equals the old one.
            set {
			dirtyMask0 |= FLD_MASK0_TDN;
			tDn = value; }
        }

        public uint TSKey { get { return tSKey; } }

        public string TType { get { return tType; } }

        public ushort Uid { get { return uid; } }

        /// <summary>
        /// The cast throws InvalidCastException if mo is not an AciBase.
        /// </summary>
        public  void AddChild(ManagedObject  mo) {
            this.child.Add((AciBase) mo);
        }

        public override void WriteXml(System.Xml.XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            WriteXml(w, "oamRsSrcEncap", option);
        }

        public override void WriteXml(System.Xml.XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            // With Dirty and no change reported, nothing is written: no element and no children.
            if (option == WriteXmlOption.Dirty && !IsDirty()) {
                return;
            }
            w.WriteStartElement(localName);
            if(option == WriteXmlOption.All) {
                w.WriteAttributeString("childAction", childAction);
            }
            // Dirty-aware attributes test "option != Dirty" instead of "option == All". They are
            // written with every option except Dirty, and with Dirty only when their bit is set.
            // For example, when only TDn has been assigned and IsDirty reports the change, a Dirty
            // write gives an element carrying just tDn, followed by the childWriteXml output.
            if(option != WriteXmlOption.Dirty || (dirtyMask0 & 0x1) != 0) {
                w.WriteAttributeString("dn", dn);
            }
            if(option == WriteXmlOption.All) {
                w.WriteAttributeString("forceResolve", forceResolve);
            }
            if(option == WriteXmlOption.All) {
                w.WriteAttributeString("lcOwn", lcOwn);
            }
            if(option == WriteXmlOption.All) {
                w.WriteAttributeString("modTs", modTs);
            }
            if(option == WriteXmlOption.All) {
                w.WriteAttributeString("monPolDn", monPolDn);
            }
            if(option == WriteXmlOption.All) {
                w.WriteAttributeString("rType", rType);
            }
            if(option != WriteXmlOption.Dirty || (dirtyMask0 & 0x2) != 0) {
                // When rn is empty, it is derived from dn by deleting everything up to the last
                // "/" outside square brackets. For example, "a/x-[b/c]" gives "x-[b/c]", because
                // the slash inside the brackets keeps the bracket count above zero and cannot end
                // the match.
                w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(this.dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            }
            if(option == WriteXmlOption.All) {
                w.WriteAttributeString("state", state);
            }
            if(option == WriteXmlOption.All) {
                w.WriteAttributeString("stateQual", stateQual);
            }
            if(option != WriteXmlOption.Dirty || (dirtyMask0 & 0x4) != 0) {
                w.WriteAttributeString("status", status);
            }
            if(option == WriteXmlOption.All) {
                w.WriteAttributeString("tCl", tCl);
            }
            if(option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_TDN) != 0) {
                w.WriteAttributeString("tDn", tDn);
            }
            // A tSKey that failed to parse sits in xtraProperty under "TSKey". Skipping the field
            // here keeps its unparsed value of 0 out, so only the raw text goes out, written by
            // the extra-property loop.
            if(option == WriteXmlOption.All && !xtraProperty.ContainsKey("TSKey")) {
                w.WriteAttributeString("tSKey", System.Xml.XmlConvert.ToString((uint) tSKey));
            }
            if(option == WriteXmlOption.All) {
                w.WriteAttributeString("tType", tType);
            }
            // Same rule for uid: a failed parse leaves the raw text under "Uid", and that text is
            // written instead of the field.
            if(option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid")) {
                w.WriteAttributeString("uid", System.Xml.XmlConvert.ToString((ushort) uid));
            }
            // Extra properties are written back with a lower-cased first letter, which undoes the
            // upper-casing done in LoadFromXml.
            if(option != WriteXmlOption.Dirty || (dirtyMask0 & 0x8) != 0)
            {
                // Runs for every option except Dirty. Under Dirty, it runs only when bit 0x8 is
                // set, which in this class happens only through MarkDirty.
                foreach(string xtra in xtraProperty.Keys)
                {
                    w.WriteAttributeString(Utils.FirstCharLower(xtra), xtraProperty[xtra]);
                }
            }
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(System.Xml.XmlReader r, AciHandle Acihandle = null) {
            // Captured before moving to the attributes, because on an attribute node
            // IsEmptyElement no longer describes the element.
            bool IsEmpty = r.IsEmptyElement;
            SetHandle(Acihandle);
            while (r.MoveToNextAttribute()) {
                try {
                    switch (r.Name) {
                        case "childAction":
                            childAction = r.Value;
                            break;
                        case "dn":
                            dn = r.Value;
                            break;
                        case "forceResolve":
                            forceResolve = r.Value;
                            break;
                        case "lcOwn":
                            lcOwn = r.Value;
                            break;
                        case "modTs":
                            modTs = r.Value;
                            break;
                        case "monPolDn":
                            monPolDn = r.Value;
                            break;
                        case "rType":
                            rType = r.Value;
                            break;
                        case "rn":
                            // The dn fallback works only if the dn attribute came earlier in the
                            // element; otherwise dn holds whatever it had before.
                            rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "state":
                            state = r.Value;
                            break;
                        case "stateQual":
                            stateQual = r.Value;
                            break;
                        case "status":
                            status = r.Value;
                            break;
                        case "tCl":
                            tCl = r.Value;
                            break;
                        case "tDn":
                            tDn = r.Value;
                            break;
                        case "tSKey":
                            // Non-numeric text or a value above 4294967295 throws here, and the
                            // catch keeps the raw text as "TSKey".
                            tSKey = System.Xml.XmlConvert.ToUInt32(r.Value);
                            break;
                        case "tType":
                            tType = r.Value;
                            break;
                        case "uid":
                            // Accepts only 0 to 65535. Anything else throws, and the catch keeps
                            // the raw text as "Uid".
                            uid = System.Xml.XmlConvert.ToUInt16(r.Value);
                            break;
                        default:
                            // An unknown attribute is stored under its name with the first letter
                            // upper-cased. If Add throws for that key, the catch below overwrites
                            // the entry instead.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch {
                    // Stores the raw value by indexer, so a repeated or unparsable attribute
                    // replaces any earlier entry. The typed field keeps its previous value.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            if (IsEmpty) {
                return;
            }
            // Each child element is built by ClassFactory from its tag name, added to child, and
            // then loads itself, consuming its own subtree. The first EndElement met here
            // therefore closes this element. Non-element nodes are skipped.
            while (r.Read()) {
                if (r.NodeType == System.Xml.XmlNodeType.EndElement) {
                    return;
                }
                if (r.NodeType != System.Xml.XmlNodeType.Element)
                {
                    continue;
                }
                AciBase tempChild = (AciBase) ClassFactory.CreateObject(r.Name);
                this.child.Add(tempChild);                
                tempChild.LoadFromXml(r, Acihandle);
            }
        }

        /// <summary>
        /// Returns the fixed text "None" whatever the fields hold.
        /// </summary>
        public string MakePDn() {
            return string.Format("None");
        }
    }
}
#pragma warning restore 1591
