/*
 * Converts one relation object, whose writable tDn holds its target, to and from XML attributes,
 * using the element name infraRsVlanNs. Known attributes go into typed fields, and the rest go
 * into the string bag xtraProperty. LoadFromXml reads attributes and then builds child objects
 * recursively through ClassFactory. WriteXml emits attributes filtered by option and dirty bits,
 * then children. The TDn setter and MarkDirty write the dirtyMask0 bits that WriteXml checks in
 * Dirty mode.
 */
using System;
using System.Text.RegularExpressions;
using System.Xml;

namespace Calranex.Aci {
public class InfraRsVlanNs : ManagedObject {
    /// <summary>
    /// Six privilege names, repeated in the same order in Meta below.
    /// </summary>
    public static string[] AccessPrivilege = new string[] {"admin", "tenant-epg", "tenant-ext-connectivity-l2", "tenant-ext-connectivity-l3", "tenant-network-profile", "vmm-policy"};

    /// <summary>
    /// One descriptor per attribute, fourteen in all; StatusMeta and TDnMeta are the only ones
    /// declared ReadWrite.
    /// </summary>
    public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta ( "Dn", "dn", typeof( string ), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] {  "0-4294967295" });

    public static readonly AciPropertyMeta ForceResolveMeta = new AciPropertyMeta ( "ForceResolve", "forceResolve", typeof( string ), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  "defaultValue", "false", "no", "true", "yes" }, new string[] {  "0-4294967295" });

    public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta ( "LcOwn", "lcOwn", typeof( string ), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new string[] {  "0-4294967295" });

    /// <summary>
    /// The pattern expects year-month-dayThour:minute:second, with optional three-digit fractional
    /// seconds and an optional +HH:MM offset.
    /// </summary>
    public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta ( "ModTs", "modTs", typeof( string ), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {  "defaultValue", "never" }, new string[] {  "0-4294967295" });

    public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta ( "MonPolDn", "monPolDn", typeof( string ), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] {  "0-4294967295" });

    public static readonly AciPropertyMeta RTypeMeta = new AciPropertyMeta ( "RType", "rType", typeof( string ), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  "defaultValue", "local", "mo", "service" }, new string[] {  "0-4294967295" });

    public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta ( "Rn", "rn", typeof( string ), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] {  "0-4294967295" });

    public static readonly AciPropertyMeta StateMeta = new AciPropertyMeta ( "State", "state", typeof( string ), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  "defaultValue", "formed", "invalid-target", "missing-target", "unformed" }, new string[] {  "0-4294967295" });

    public static readonly AciPropertyMeta StateQualMeta = new AciPropertyMeta ( "StateQual", "stateQual", typeof( string ), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  "default-target", "defaultValue", "mismatch-target", "none" }, new string[] {  "0-4294967295" });

    /// <summary>
    /// The pattern accepts up to three comma-joined entries from created, modified and deleted.
    /// </summary>
    public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta ( "Status", "status", typeof( string ), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {  }, new string[] {  "0-4294967295" });

    /// <summary>
    /// The listed values for tCl include fvnsVlanInstP, where the address-namespace relation lists
    /// fvnsAddrInst.
    /// </summary>
    public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta ( "TCl", "tCl", typeof( string ), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  "defaultValue", "fvnsVlanInstP", "unspecified" }, new string[] {  "0-4294967295" });

    public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta ( "TDn", "tDn", typeof( string ), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, 0, 256, null, new string[] {  }, new string[] {  "0-4294967295" });

    public static readonly AciPropertyMeta TTypeMeta = new AciPropertyMeta ( "TType", "tType", typeof( string ), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  "all", "defaultValue", "mo", "name" }, new string[] {  "0-4294967295" });

    public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta ( "Uid", "uid", typeof( ushort ), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {  "0-4294967295" });

    /// <summary>
    /// Collects the fourteen descriptors; rsvlanNs is the name this object's rn takes.
    /// </summary>
    public static readonly AciMoMeta Meta = new AciMoMeta ( "InfraRsVlanNs", "infraRsVlanNs", "rsvlanNs", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, new string[] {  "FaultCounts", "FaultInst", "HealthInst" }, new string[] {  "admin", "tenant-epg", "tenant-ext-connectivity-l2", "tenant-ext-connectivity-l3", "tenant-network-profile", "vmm-policy" }, new AciPropertyMeta[] { DnMeta, ForceResolveMeta, LcOwnMeta, ModTsMeta, MonPolDnMeta, RTypeMeta, RnMeta, StateMeta, StateQualMeta, StatusMeta, TClMeta, TDnMeta, TTypeMeta, UidMeta }
    );

        /// <summary>
        /// Filled only from the childAction attribute, and written back only with option All.
        /// </summary>
        protected internal string ChildAction { get { return this.childAction; } }
    private string childAction;

        /// <summary>
        /// The getter-only properties here are assigned only in LoadFromXml and set no dirty bit,
        /// so Dirty writes leave them out.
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
        /// Setting tDn ORs in bit 4; loading assigns the field directly and marks nothing.
        /// </summary>
        public string TDn { get { return this.tDn; }
            set { tDn = value; dirtyMask0 |= FLD_MASK0_TDN; }
    }
    private string tDn;


        public string TType { get { return this.tType; } }
    private string tType;

        /// <summary>
        /// A value that XmlConvert.ToUInt16 rejects is not stored here but kept as text under "Uid"
        /// in xtraProperty.
        /// </summary>
        public ushort Uid { get { return this.uid; } }
    private ushort uid;


    /// <summary>
    /// dirtyMask0 bits: 0 dn, 1 rn, 2 status, 3 extras, 4 tDn. 31u has all five set, so MarkDirty
    /// marks every one.
    /// </summary>
    private const uint FLD_MASK0_TDN = 1u << 4;
    private const uint FLD_MASK0 = 31u;
    /// <summary>
    /// Replaces the mask outright, so any bits set earlier are covered too and a Dirty write emits
    /// all five groups.
    /// </summary>
    public override void MarkDirty() {
        dirtyMask0 = FLD_MASK0;
    }
        public InfraRsVlanNs() {
        }

        /// <summary>
        /// Sets the back link before registering with the parent, so the parent only ever receives
        /// an object already pointing to it.
        /// </summary>
        public InfraRsVlanNs(ManagedObject pMo) {
            this.SetParentManagedObject ( pMo );
            pMo.AddManagedObject ( this );
        }

    /// <summary>
    /// Adds to the child list directly, without setting the added object's parent.
    /// </summary>
    public void AddChild(ManagedObject mo) {
        child.Add(mo);
    }

    public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
        WriteXml(w, "infraRsVlanNs", option);
    }

    /// <summary>
    /// In Dirty mode, returns before writing anything when IsDirty() is false. Otherwise, fields
    /// without a dirty bit are written only for All, and bit-backed ones are written for every
    /// option other than Dirty, or when their bit is set.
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
        // With rn empty and dn set, the regex removes dn up to its last slash that sits outside
        // square brackets. Each [ pushes a capture and each ] pops one, and the conditional fails
        // while any bracket is open. For example, "x/y[p/q]/rsvlanNs" gives "rsvlanNs", and
        // "a/b[c/d]" gives "b[c/d]".
        if (option != WriteXmlOption.Dirty || ((dirtyMask0 & ( 1u << 1 )) != 0))
            w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn) ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
        if (option == WriteXmlOption.All)
            w.WriteAttributeString("state", this.state);
        if (option == WriteXmlOption.All)
            w.WriteAttributeString("stateQual", this.stateQual);
        if (option != WriteXmlOption.Dirty || ((dirtyMask0 & ( 1u << 2 )) != 0))
            w.WriteAttributeString("status", this.status);
        if (option == WriteXmlOption.All)
            w.WriteAttributeString("tCl", this.tCl);
        if (option != WriteXmlOption.Dirty || ((dirtyMask0 & ( 1u << 4 )) != 0))
        w.WriteAttributeString("tDn", this.tDn);
        if (option == WriteXmlOption.All)
            w.WriteAttributeString("tType", this.tType);
        // Skipped when loading put "Uid" into xtraProperty, so uid is written once, from the raw
        // text, in the loop below.
        if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid"))
            w.WriteAttributeString("uid", XmlConvert.ToString(this.uid));
        // Bit 3 lets all extra attributes through together; names get their first character
        // lowered and values are cast to string.
        if (option != WriteXmlOption.Dirty || ((dirtyMask0 & ( 1u << 3 )) != 0)) {
        foreach (string key in this.xtraProperty.Keys) w.WriteAttributeString(Utils.FirstCharLower(key), (string)this.xtraProperty[key]);
        } 

        // Children are written only after every attribute, since XmlWriter accepts no further
        // attributes once content has begun.
        childWriteXml(w, option);
        w.WriteEndElement();
    }

        /// <summary>
        /// Call with the reader on this element's start tag; it returns at the matching end tag.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            // Captured before the attribute loop, because IsEmptyElement is false once the reader
            // sits on an attribute.
            bool isEmpty = r.IsEmptyElement;
            SetHandle(Acihandle);
            // read attributes
            while (r.MoveToNextAttribute()) {
                // A throwing case, such as an unparsable uid or a repeated unknown name passed to
                // Add, falls into the catch. There the raw value is stored with the indexer,
                // overwriting any earlier value.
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
                        // Only derives a value when dn came before rn in the attribute list;
                        // otherwise the empty value is kept as is. A dn without a slash outside
                        // brackets is not matched and becomes the rn unchanged.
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
                        // Unknown names are kept with their first character raised, and WriteXml
                        // lowers it again on output.
                        this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                        break;
                }
                } catch {
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;                    
                }
            }
            // An empty element has no children and no end tag, so the read loop must not run.
            if (isEmpty) return;

            // Each child's LoadFromXml reads through its own end tag, so the EndElement met here
            // closes this element. Other non-element nodes are skipped.
            while (r.Read()) {
                if (r.NodeType == XmlNodeType.EndElement) return;
                if (r.NodeType != XmlNodeType.Element) continue;
                // The child's class comes from its element name; it is added to the list and then
                // loaded with the same handle.
                AciBase childMo = ClassFactory.CreateObject(r.Name);
    
    
                child.Add(childMo);
                childMo.LoadFromXml(r, Acihandle);
            
            }
        }
    
        /// <summary>
        /// Returns the fixed text "None" whatever the object's state; the format has no
        /// placeholders.
        /// </summary>
        public string MakePDn() {
            return String.Format( "None" );
        }
}
}
