/*
 * Converts one relation object, whose writable tDn holds its target, to and from XML attributes.
 * Known attributes go into typed fields, and any others go into the string bag xtraProperty.
 * LoadFromXml fills these from a reader and builds child objects recursively through ClassFactory.
 * WriteXml writes an infraRsVipAddrNs element with its attributes and then its children. A bit
 * mask in dirtyMask0, set by the TDn setter and MarkDirty and read by WriteXml, decides which
 * attributes a Dirty write emits.
 */
using System;
using System.Text.RegularExpressions;
using System.Xml;

namespace Calranex.Aci {
public class InfraRsVipAddrNs : ManagedObject {
    /// <summary>
    /// Privilege names for this class; the same single entry, admin, appears again in Meta below.
    /// </summary>
    public static string[] AccessPrivilege = new string[] {"admin"};

    /// <summary>
    /// Fourteen descriptors follow, one per attribute in alphabetical XML-name order. Only
    /// StatusMeta and TDnMeta are declared ReadWrite, and TDn is the only property in this class
    /// with a setter.
    /// </summary>
    public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta ( "Dn", "dn", typeof( string ), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] {  "0-4294967295" });

    public static readonly AciPropertyMeta ForceResolveMeta = new AciPropertyMeta ( "ForceResolve", "forceResolve", typeof( string ), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  "defaultValue", "false", "no", "true", "yes" }, new string[] {  "0-4294967295" });

    public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta ( "LcOwn", "lcOwn", typeof( string ), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new string[] {  "0-4294967295" });

    /// <summary>
    /// The pattern accepts a four-digit year, month 01–12, day 00–31, a T, and hours 00–23 with
    /// minutes and seconds. Optional three-digit fractional seconds and an optional +HH:MM offset
    /// may follow.
    /// </summary>
    public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta ( "ModTs", "modTs", typeof( string ), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {  "defaultValue", "never" }, new string[] {  "0-4294967295" });

    public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta ( "MonPolDn", "monPolDn", typeof( string ), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] {  "0-4294967295" });

    public static readonly AciPropertyMeta RTypeMeta = new AciPropertyMeta ( "RType", "rType", typeof( string ), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  "defaultValue", "local", "mo", "service" }, new string[] {  "0-4294967295" });

    public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta ( "Rn", "rn", typeof( string ), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] {  "0-4294967295" });

    public static readonly AciPropertyMeta StateMeta = new AciPropertyMeta ( "State", "state", typeof( string ), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  "defaultValue", "formed", "invalid-target", "missing-target", "unformed" }, new string[] {  "0-4294967295" });

    public static readonly AciPropertyMeta StateQualMeta = new AciPropertyMeta ( "StateQual", "stateQual", typeof( string ), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  "default-target", "defaultValue", "mismatch-target", "none" }, new string[] {  "0-4294967295" });

    /// <summary>
    /// The pattern accepts up to three of created, modified and deleted, joined by commas, such as
    /// created,modified.
    /// </summary>
    public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta ( "Status", "status", typeof( string ), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {  }, new string[] {  "0-4294967295" });

    /// <summary>
    /// The listed values for tCl include fvnsAddrInst, which is what separates this descriptor from
    /// the otherwise identical one in InfraRsVlanNs.
    /// </summary>
    public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta ( "TCl", "tCl", typeof( string ), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  "defaultValue", "fvnsAddrInst", "unspecified" }, new string[] {  "0-4294967295" });

    public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta ( "TDn", "tDn", typeof( string ), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, 0, 256, null, new string[] {  }, new string[] {  "0-4294967295" });

    public static readonly AciPropertyMeta TTypeMeta = new AciPropertyMeta ( "TType", "tType", typeof( string ), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  "all", "defaultValue", "mo", "name" }, new string[] {  "0-4294967295" });

    public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta ( "Uid", "uid", typeof( ushort ), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {  "0-4294967295" });

    /// <summary>
    /// Groups all fourteen descriptors; its third name, rsvipAddrNs, is the same text used in the
    /// rn example in WriteXml.
    /// </summary>
    public static readonly AciMoMeta Meta = new AciMoMeta ( "InfraRsVipAddrNs", "infraRsVipAddrNs", "rsvipAddrNs", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, new string[] {  "FaultCounts", "FaultInst", "HealthInst" }, new string[] {  "admin" }, new AciPropertyMeta[] { DnMeta, ForceResolveMeta, LcOwnMeta, ModTsMeta, MonPolDnMeta, RTypeMeta, RnMeta, StateMeta, StateQualMeta, StatusMeta, TClMeta, TDnMeta, TTypeMeta, UidMeta }
    );

        /// <summary>
        /// Set only by LoadFromXml, and written back only when WriteXml runs with option All.
        /// </summary>
        protected internal string ChildAction { get { return this.childAction; } }
    private string childAction;

        /// <summary>
        /// This and the other getter-only properties below are set only by LoadFromXml and never
        /// touch dirtyMask0, so a Dirty write never includes them.
        /// </summary>
        public string ForceResolve { get { return this.forceResolve; } }
    private string forceResolve;

        public string LcOwn { get { return this.lcOwn; } }
    private string lcOwn;

        public string ModTs { get { return this.modTs; } }
    private string modTs;

        public string MonPolDn { get { return this.monPolDn; } }
    private string monPolDn;

        public string RType { get { return this.rType; } }
    private string rType;

        public string State { get { return this.state; } }
    private string state;

        public string StateQual { get { return this.stateQual; } }
    private string stateQual;

        public string TCl { get { return this.tCl; } }
    private string tCl;

        /// <summary>
        /// The setter ORs in bit 4 so a later Dirty write emits tDn. LoadFromXml assigns the field
        /// directly, so loading alone does not mark it.
        /// </summary>
        public string TDn { get { return this.tDn; }
            set { tDn = value; dirtyMask0 |= FLD_MASK0_TDN; }
    }
    private string tDn;


        public string TType { get { return this.tType; } }
    private string tType;

        /// <summary>
        /// Parsed with XmlConvert.ToUInt16; text that is not a number in 0–65535 throws and is kept
        /// as xtraProperty["Uid"] instead.
        /// </summary>
        public ushort Uid { get { return this.uid; } }
    private ushort uid;


    /// <summary>
    /// Bit layout as tested in WriteXml: bit 0 dn, bit 1 rn, bit 2 status, bit 3 the whole
    /// xtraProperty bag, bit 4 tDn. FLD_MASK0 is 31, binary 11111, which covers all five.
    /// </summary>
    private const uint FLD_MASK0_TDN = 1u << 4;
    private const uint FLD_MASK0 = 31u;
    /// <summary>
    /// Assigns rather than ORs, so after this call the next Dirty write includes dn, rn, status,
    /// every extra property and tDn.
    /// </summary>
    public override void MarkDirty() {
        dirtyMask0 = FLD_MASK0;
    }
        public InfraRsVipAddrNs() {
        }

        /// <summary>
        /// Links this object to its parent before registering it, so the parent only ever receives
        /// an object already pointing back to it.
        /// </summary>
        public InfraRsVipAddrNs(ManagedObject pMo) {
            this.SetParentManagedObject ( pMo );
            pMo.AddManagedObject ( this );
        }

    /// <summary>
    /// Appends to the same child list that LoadFromXml fills; unlike the parent constructor, it
    /// does not set the added object's parent.
    /// </summary>
    public void AddChild(ManagedObject mo) {
        child.Add(mo);
    }

    public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
        WriteXml(w, "infraRsVipAddrNs", option);
    }

    /// <summary>
    /// Fields with no dirty bit are written only for All. dn, rn, status, tDn and extras are
    /// written for every option except Dirty, and under Dirty only when their bit is set. A Dirty
    /// call with IsDirty() false returns before the start tag, so not even an empty element
    /// appears.
    /// </summary>
    public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
        if (option == WriteXmlOption.Dirty && !IsDirty()) return;
        w.WriteStartElement(localName);

        if (option == WriteXmlOption.All)
            w.WriteAttributeString("childAction", this.childAction);
        if (option != WriteXmlOption.Dirty || ((dirtyMask0 & ( 1u << 0 )) != 0))
            w.WriteAttributeString("dn", this.dn);
        if (option == WriteXmlOption.All)
            w.WriteAttributeString("forceResolve", this.forceResolve);
        if (option == WriteXmlOption.All)
            w.WriteAttributeString("lcOwn", this.lcOwn);
        if (option == WriteXmlOption.All)
            w.WriteAttributeString("modTs", this.modTs);
        if (option == WriteXmlOption.All)
            w.WriteAttributeString("monPolDn", this.monPolDn);
        if (option == WriteXmlOption.All)
            w.WriteAttributeString("rType", this.rType);
        // When rn is unset but dn is known, rn is taken as the text after the last slash of dn.
        // For example, dn "a/b/rsvipAddrNs" gives rn "rsvipAddrNs". The pattern strips
        // everything up to the final slash.
        if (option != WriteXmlOption.Dirty || ((dirtyMask0 & ( 1u << 1 )) != 0))
            w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn) ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
        if (option == WriteXmlOption.All)
            w.WriteAttributeString("state", this.state);
        if (option == WriteXmlOption.All)
            w.WriteAttributeString("stateQual", this.stateQual);
        // Bit 2 gates status, a field this class reads and writes but does not declare.
        if (option != WriteXmlOption.Dirty || ((dirtyMask0 & ( 1u << 2 )) != 0))
            w.WriteAttributeString("status", this.status);
        if (option == WriteXmlOption.All)
            w.WriteAttributeString("tCl", this.tCl);
        if (option != WriteXmlOption.Dirty || ((dirtyMask0 & ( 1u << 4 )) != 0))
        w.WriteAttributeString("tDn", this.tDn);
        if (option == WriteXmlOption.All)
            w.WriteAttributeString("tType", this.tType);
        // xtraProperty holds "Uid" when loading could not parse uid; skipping the typed field then
        // leaves the loop below to write the raw text instead.
        if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid"))
            w.WriteAttributeString("uid", XmlConvert.ToString(this.uid));
        // A single bit covers the whole bag: every extra key is written, its first character
        // lowered by Utils.FirstCharLower and its value cast to string.
        if (option != WriteXmlOption.Dirty || ((dirtyMask0 & ( 1u << 3 )) != 0)) {
        foreach (string key in this.xtraProperty.Keys) w.WriteAttributeString(Utils.FirstCharLower(key), (string)this.xtraProperty[key]);
        } 

        // Children come after all attributes because XmlWriter accepts no more attributes once
        // content has started.
        childWriteXml(w, option);
        w.WriteEndElement();
    }

        /// <summary>
        /// Expects the reader on this element's start tag and returns on its matching end tag, or
        /// straight after the attributes for an empty element.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            // Must be read first: once the reader moves onto an attribute, IsEmptyElement reports
            // false.
            bool isEmpty = r.IsEmptyElement;
            SetHandle(Acihandle);
            // read attributes
            while (r.MoveToNextAttribute()) {
                // Any exception in a case lands in the catch, which stores the raw value under the
                // upper-cased name with the indexer. For example, uid="70000" overflows ushort and
                // becomes xtraProperty["Uid"] = "70000".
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
                        // Derivation only works if dn was read earlier; when rn comes first or dn
                        // is empty, the empty value is kept. Slashes inside square brackets do not
                        // count, so dn "a/b[c/d]" gives "b[c/d]". A dn with no slash outside
                        // brackets is not matched and is kept whole.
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
                        this.uid = XmlConvert.ToUInt16( r.Value );
                        break;

                    default:
                        // Add rather than the indexer, so a repeated unknown name fails here and
                        // the catch stores it instead, with the last value winning.
                        this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                        break;
                }
                } catch {
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;                    
                }
            }
            // An empty element has no content or end tag, so reading on would consume the
            // following siblings.
            if (isEmpty) return;

            // The EndElement seen here is always this element's own close tag, because each
            // child's LoadFromXml consumes up to its own end tag. Text, comments and whitespace
            // are skipped.
            while (r.Read()) {
                if (r.NodeType == XmlNodeType.EndElement) return;
                if (r.NodeType != XmlNodeType.Element) continue;
                // The class is chosen from the element name, and the child is loaded with the same
                // handle as this object.
                AciBase childMo = ClassFactory.CreateObject(r.Name);
    
    
                child.Add(childMo);
                childMo.LoadFromXml(r, Acihandle);
            
            }
        }
    
        /// <summary>
        /// Always returns the literal text "None"; String.Format with no placeholders returns its
        /// format text unchanged.
        /// </summary>
        public string MakePDn() {
            return String.Format( "None" );
        }
}
}
