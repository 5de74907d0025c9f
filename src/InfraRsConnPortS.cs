/*
 * Maps one XML element named infraRsConnPortS to an object and back. The element's tDn value is
 * part of its relative name. LoadFromXml copies attributes into fields, sends unknown or
 * unparsable attributes to xtraProperty, and builds child objects through ClassFactory. WriteXml
 * sends the same data back out, either in full or, under WriteXmlOption.Dirty, only the attributes
 * whose bits are set in dirtyMask0. Those bits are set by MarkDirty or by the TDn setter. The
 * static meta fields describe each property and the class for code that reads metadata.
 */
using System;
using System.Xml;
using System.Text.RegularExpressions;
using System.ComponentModel.DataAnnotations;

namespace Calranex.Aci {
    public class InfraRsConnPortS : ManagedObject {
        /// <summary>
        /// These fields hold attribute text exactly as LoadFromXml read it; TDn is the only one a
        /// caller can change afterward.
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
        /// Parsed with XmlConvert.ToUInt16, so only values 0 through 65535 land here; any other
        /// text goes to xtraProperty under "Uid".
        /// </summary>
        private ushort uid;
        /// <summary>
        /// Bit 4 (value 16) marks tDn for Dirty output; the TDn setter sets it.
        /// </summary>
        private const uint FLD_MASK0_TDN     = (0x1u <<  4);
        /// <summary>
        /// Five bits, value 31: bit 0 gates dn, bit 1 rn, bit 2 status, bit 3 the xtraProperty
        /// attributes and bit 4 tDn in WriteXml.
        /// </summary>
        private const uint FLD_MASK0 = FLD_MASK0_TDN | 
            (0x1u << 0) | (0x1u << 1) | (0x1u << 2) | (0x1u << 3);
        /// <summary>
        /// Holds the same three privileges that Meta lists for this class.
        /// </summary>
        public static string[] AccessPrivilege = {
            "access-connectivity-l2",
            "access-equipment",
            "admin"
        };

        public InfraRsConnPortS() { }
        /// <summary>
        /// Links both ways: the new object records its parent and is added to the parent's
        /// collection.
        /// </summary>
        public InfraRsConnPortS(ManagedObject pMo)
            {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Assigns tDn through the TDn setter, so the new object carries the tDn dirty bit.
        /// </summary>
        public InfraRsConnPortS(ManagedObject pMo, string tDn)
            {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
            this.TDn = tDn;
        }

        /// <summary>
        /// Assigns rather than ORs, so the mask becomes exactly 31 and the next Dirty write emits
        /// dn, rn, status, tDn and every extra attribute.
        /// </summary>
        public override void MarkDirty() {
            dirtyMask0 = FLD_MASK0;
        }

        protected internal string ChildAction { get { return childAction;} }
        public string ForceResolve { get { return forceResolve;} }
        public string LcOwn { get { return lcOwn;} }
        public string ModTs { get { return modTs;} }
        public string MonPolDn { get { return monPolDn;} }
        public string RType { get { return rType;} }
        public string State { get { return state;} }
        public string StateQual { get { return stateQual;} }
        public string TCl { get { return tCl;} }
        public string TDn { 
            get { 
                return tDn;
            }
            set {
                // The bit is set even if the value is unchanged, so any assignment puts tDn into
                // the next Dirty write.
                dirtyMask0 |= FLD_MASK0_TDN;
                tDn = value;
            }
        }
        public string TType { get { return tType;} }
        public ushort Uid { get { return uid;} }
        /// <summary>
        /// The cast throws InvalidCastException if mo is not an AciBase.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            child.Add((AciBase)mo);
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "infraRsConnPortS", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            // Under Dirty, a clean object writes nothing at all, not even an empty element.
            if (option == WriteXmlOption.Dirty && !IsDirty())
                return;
			w.WriteStartElement (localName);
            // Read-only attributes appear only under All; any other option skips them.
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("childAction", childAction);
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & (0x1u << 0)) != 0)
                w.WriteAttributeString("dn", dn);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("forceResolve", forceResolve);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("lcOwn", lcOwn);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("modTs", modTs);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("monPolDn", monPolDn);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("rType", rType);
            // When rn is empty but dn is set, rn is derived by removing everything up to and
            // including the last '/' that lies outside square brackets. For example, dn
            // "uni/a/rsconnPortS-[uni/b/c]" yields "rsconnPortS-[uni/b/c]", because slashes inside
            // the brackets are skipped.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & (0x1u << 1)) != 0)
                w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? 
                    System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("state", state);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("stateQual", stateQual);
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & (0x1u << 2)) != 0)
                w.WriteAttributeString("status", status);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("tCl", tCl);
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_TDN) != 0)
                w.WriteAttributeString("tDn", tDn);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("tType", tType);
            // Skipped when xtraProperty has "Uid", which happens when the loaded uid failed to
            // parse. The raw text is then written once by the extras loop instead of a default 0
            // here.
            if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid"))
                w.WriteAttributeString("uid", XmlConvert.ToString(uid));
            // Extra attributes are written back with the first character lowered by
            // Utils.FirstCharLower, mirroring the FirstCharUpper used when they were stored.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & (0x1u << 3)) != 0)
                foreach (string key in xtraProperty.Keys)
                    w.WriteAttributeString(Utils.FirstCharLower(key), xtraProperty[key]);
            // Children receive the same option, so a Dirty write recurses and each clean child
            // writes nothing.
            childWriteXml(w, option);
			w.WriteEndElement ();
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            // IsEmptyElement must be read while still on the element node; once
            // MoveToNextAttribute moves to an attribute, the value no longer describes the
            // element.
            bool empty = r.IsEmptyElement;
            SetHandle(Acihandle);
            // Attributes are handled in document order, which matters for rn: it can only be
            // derived from a dn that appeared earlier.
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
                        // An empty rn is rebuilt from dn as in WriteXml; if dn is also empty, the
                        // empty value is kept.
                        this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? 
                            System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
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
                        // A value outside 0..65535 or a non-number throws here, and the catch
                        // keeps the raw text in xtraProperty under "Uid".
                        this.uid = XmlConvert.ToUInt16(r.Value);
                        break;
                    default:
                        // Unknown attributes are kept under the name with its first character
                        // raised, so WriteXml can send them back.
                        xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                        break;
                }
              }
              catch {
                // The indexer assignment stores or overwrites the raw value for any attribute
                // whose case threw.
                xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
              }
            }
            if (empty) return;
            // Each nested element becomes a child object that loads itself recursively and
            // consumes its own end tag. The first end tag seen here therefore closes this element
            // and ends the load; text and other non-element nodes are skipped.
            while (r.Read()) {
                if (r.NodeType == XmlNodeType.EndElement) return;
                if (r.NodeType != XmlNodeType.Element) continue;
                AciBase ch = ClassFactory.CreateObject(r.Name);
                child.Add(ch);
                ch.LoadFromXml(r, Acihandle);
            }
        }

        /// <summary>
        /// Builds the relative name from tDn in brackets: tDn "uni/x/y" gives
        /// "rsconnPortS-[uni/x/y]"; a null tDn gives "rsconnPortS-[]".
        /// </summary>
        public override string MakeRn() {
            return string.Format(@"rsconnPortS-[{0}]", tDn);
        }

        /// <summary>
        /// The format has no placeholders, so this always returns the literal "None" whatever the
        /// object holds.
        /// </summary>
        public string MakePDn() {
            return string.Format(@"None");
        }

        /// <summary>
        /// Property metadata: class and XML names, value type, access kind and, where given, a
        /// pattern and a list of named values.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string),            _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta ForceResolveMeta = new AciPropertyMeta("ForceResolve", "forceResolve", typeof(string),            _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "false", "no", "true", "yes"}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string),            _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[] {"0-4294967295"});

        /// <summary>
        /// A value must match this timestamp pattern or be one of the listed names.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string),            _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string),            _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta RTypeMeta = new AciPropertyMeta("RType", "rType", typeof(string),            _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "local", "mo", "service"}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string),            _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta StateMeta = new AciPropertyMeta("State", "state", typeof(string),            _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "formed", "invalid-target", "missing-target", "unformed"}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta StateQualMeta = new AciPropertyMeta("StateQual", "stateQual", typeof(string),            _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"default-target", "defaultValue", "mismatch-target", "none"}, new string[] {"0-4294967295"});

        /// <summary>
        /// Status is the only ReadWrite property here; the pattern accepts up to three comma-joined
        /// words from created, modified and deleted, such as "created,modified".
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string),            _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string),            _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "infraHConnPortS", "unspecified"}, new string[] {"0-4294967295"});

        /// <summary>
        /// Access kind Naming matches MakeRn and the "{[TDn]}" part of the class naming pattern
        /// below.
        /// </summary>
        public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string),            _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta TTypeMeta = new AciPropertyMeta("TType", "tType", typeof(string),            _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"all", "defaultValue", "mo", "name"}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid", typeof(ushort),            _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// Class metadata: XML name, naming pattern from tDn, the child classes FaultCounts,
        /// FaultInst and HealthInst, the privileges, and every property meta in XML attribute
        /// order.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("InfraRsConnPortS", "infraRsConnPortS", "rsconnPortS-{[TDn]}", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, new string[] {"FaultCounts", "FaultInst", "HealthInst"}, new string[] {"access-connectivity-l2", "access-equipment", "admin"}, new AciPropertyMeta[] { DnMeta, ForceResolveMeta, LcOwnMeta, ModTsMeta, MonPolDnMeta, RTypeMeta, RnMeta, StateMeta, StateQualMeta, StatusMeta, TClMeta, TDnMeta, TTypeMeta, UidMeta });

    }

}
