/*
 * Holds one provider relation object in memory and moves it to and from XML. LoadFromXml fills the
 * private fields from an element's attributes, keeps unknown or unparsable attributes in
 * xtraProperty, and builds child objects through ClassFactory. WriteXml writes the attributes
 * back, choosing which ones appear by the WriteXmlOption and, for Dirty, by the bits in
 * dirtyMask0. The three setters validate a value against the attribute pattern before setting its
 * dirty bit, and MarkDirty sets every bit at once. MakeRn builds the relative name from
 * tnVzBrCPName, and the static meta fields describe each property and the class as a whole.
 */
namespace Calranex.Aci {

using System;
using System.Xml;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.ComponentModel.DataAnnotations;

/**
 * rsanyToProv
 * ---
 * Access Privileges:  admin, tenant-connectivity-l3
 * 
 * <pre>
 * A source relation to a provider.
 * </pre>
 *
 **/
public class VzRsAnyToProv : ManagedObject {

    public VzRsAnyToProv() {
    }
    
    /// <summary>
    /// Links both ways: the parent is recorded and this object is appended to the parent's
    /// children, so a null parent ends in an exception.
    /// </summary>
    public VzRsAnyToProv(ManagedObject pMo) {
        this.SetParentManagedObject(pMo);
        pMo.AddManagedObject(this);
    }
    
    /// <summary>
    /// Sets all seven tracked bits (127 = 1+2+4+8+16+32+64 for dn, rn, status, extra properties,
    /// matchT, prio and tnVzBrCPName), so a later Dirty write treats every one of them as changed.
    /// </summary>
    public override void MarkDirty() {
        this.dirtyMask0 = FLD_MASK0;
    }

    protected internal string ChildAction {
        get { return this.childAction; }
    }

    public string ForceResolve {
        get { return this.forceResolve; }
    }

    public string LcOwn {
        get { return this.lcOwn; }
    }

    [RegularExpression("^(All|AtleastOne|AtmostOne|None|defaultValue)$")]
    public string MatchT {
        get { return this.matchT; }
        set {
            // Validation runs first: a value that does not match throws ValidationException, and
            // both the field and the dirty bit stay as they were. RegularExpressionAttribute
            // accepts null and empty strings, so those pass and still mark the field dirty.
            Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "MatchT" });
            this.dirtyMask0 |= FLD_MASK0_MATCHT;
            this.matchT = value;
        }
    }

    public string ModTs {
        get { return this.modTs; }
    }

    public string MonPolDn {
        get { return this.monPolDn; }
    }

    [RegularExpression("^(defaultValue|level1|level2|level3|unspecified)$")]
    public string Prio {
        get { return this.prio; }
        set {
            // Same order as MatchT: validate, then set bit 32, then store, so a rejected value
            // changes nothing.
            Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "Prio" });
            this.dirtyMask0 |= FLD_MASK0_PRIO;
            this.prio = value;
        }
    }

    public string RType {
        get { return this.rType; }
    }

    public string State {
        get { return this.state; }
    }

    public string StateQual {
        get { return this.stateQual; }
    }

    public string TCl {
        get { return this.tCl; }
    }

    public string TContextDn {
        get { return this.tContextDn; }
    }

    public string TDn {
        get { return this.tDn; }
    }

    public string TRn {
        get { return this.tRn; }
    }

    public string TType {
        get { return this.tType; }
    }

    [RegularExpression("^[\\-\\.:_a-zA-Z0-9]{1,64}$")]
    public string TnVzBrCPName {
        get { return this.tnVzBrCPName; }
        set {
            // Allows 1 to 64 letters, digits, '-', '.', ':' or '_'. Because MakeRn reads this
            // field, changing it changes the relative name the object reports.
            Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "TnVzBrCPName" });
            this.dirtyMask0 |= FLD_MASK0_TNVZBRCPNAME;
            this.tnVzBrCPName = value;
        }
    }

    public UInt16 Uid {
        get { return this.uid; }
    }

    /// <summary>
    /// Appends to the child list without setting the child's parent; childWriteXml writes these
    /// children after this element's attributes.
    /// </summary>
    public void AddChild(ManagedObject mo) {
        this.child.Add(mo);
    }

    public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
        WriteXml(w, "vzRsAnyToProv", option);
    }

    public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
        // With Dirty, an object that reports no changes produces no element at all, so none of its
        // children are written either.
        if (option == WriteXmlOption.Dirty && !this.IsDirty()) {
            return;
        }
        w.WriteStartElement(localName);
        // Attributes guarded only by option == All are read-only values and appear only in a full
        // write. The guard "option != Dirty or bit set" covers the settable and identifying
        // attributes: they are always written outside Dirty, and under Dirty only when their bit
        // is set.
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("childAction", this.childAction);
        }
        // Bit 1 tracks dn; among this class's members only MarkDirty sets it.
        if ((option != WriteXmlOption.Dirty) || ((this.dirtyMask0 & 1u) != 0)) {
            w.WriteAttributeString("dn", this.dn);
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("forceResolve", this.forceResolve);
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("lcOwn", this.lcOwn);
        }
        if ((option != WriteXmlOption.Dirty) || ((this.dirtyMask0 & FLD_MASK0_MATCHT) != 0)) {
            w.WriteAttributeString("matchT", this.matchT);
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("modTs", this.modTs);
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("monPolDn", this.monPolDn);
        }
        if ((option != WriteXmlOption.Dirty) || ((this.dirtyMask0 & FLD_MASK0_PRIO) != 0)) {
            w.WriteAttributeString("prio", this.prio);
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("rType", this.rType);
        }
        if ((option != WriteXmlOption.Dirty) || ((this.dirtyMask0 & 2u) != 0)) {
            // With no stored rn but a dn present, the rn is derived by removing everything up to
            // the last '/' that is outside square brackets. The balancing group d counts open
            // brackets, and the conditional rejects a '/' while any bracket is still open. For
            // example, dn "uni/tn-a/rsanyToProv-[x/y]" gives "rsanyToProv-[x/y]", because the '/'
            // inside the brackets is passed over.
            w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !(string.IsNullOrEmpty(this.dn)) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("state", this.state);
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("stateQual", this.stateQual);
        }
        if ((option != WriteXmlOption.Dirty) || ((this.dirtyMask0 & 4u) != 0)) {
            // Bit 4 tracks status, which has no setter here; among this class's members only
            // MarkDirty sets it.
            w.WriteAttributeString("status", this.status);
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("tCl", this.tCl);
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("tContextDn", this.tContextDn);
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("tDn", this.tDn);
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("tRn", this.tRn);
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("tType", this.tType);
        }
        if ((option != WriteXmlOption.Dirty) || ((this.dirtyMask0 & FLD_MASK0_TNVZBRCPNAME) != 0)) {
            w.WriteAttributeString("tnVzBrCPName", this.tnVzBrCPName);
        }
        // A uid that failed to parse on load is stored in xtraProperty as "Uid" and written by the
        // loop below as "uid". The typed value is skipped in that case so that uid is not written
        // twice.
        if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid")) {
            w.WriteAttributeString("uid", XmlConvert.ToString(this.uid));
        }
        // Extra attributes go back out with a lower-case first letter. Bit 8 governs the whole
        // set, so under Dirty they are written all together or not at all.
        if ((option != WriteXmlOption.Dirty) || ((this.dirtyMask0 & 8u) != 0)) {
            foreach (var prop in xtraProperty.Keys) {
                w.WriteAttributeString(Utils.FirstCharLower(prop), xtraProperty[prop]);
            }
        }
        // Children come after every attribute, because XmlWriter cannot add attributes to an
        // element once its content has started.
        childWriteXml(w, option);
        w.WriteEndElement();
    }

    /// <summary>
    /// Expects the reader on this object's start element. It returns with the reader on this
    /// element's end tag, or still on its attributes when the element is empty, so the caller's
    /// next Read moves past it.
    /// </summary>
    public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
        // Captured before the attribute loop, because once the reader sits on an attribute,
        // IsEmptyElement no longer describes the element.
        bool isEmptyElm = r.IsEmptyElement;
        this.SetHandle(Acihandle);
        while(r.MoveToNextAttribute()) {
            try {
            // Known names are written straight into their fields without the setter checks and
            // without touching dirtyMask0, so loading by itself marks nothing as changed.
            switch (r.Name) {
	            case "childAction": {
	                this.childAction = r.Value;
	                break;
	            }
	            case "dn": {
	                this.dn = r.Value;
	                break;
	            }
	            case "forceResolve": {
	                this.forceResolve = r.Value;
	                break;
	            }
	            case "lcOwn": {
	                this.lcOwn = r.Value;
	                break;
	            }
	            case "matchT": {
	                this.matchT = r.Value;
	                break;
	            }
	            case "modTs": {
	                this.modTs = r.Value;
	                break;
	            }
	            case "monPolDn": {
	                this.monPolDn = r.Value;
	                break;
	            }
	            case "prio": {
	                this.prio = r.Value;
	                break;
	            }
	            case "rType": {
	                this.rType = r.Value;
	                break;
	            }
	            case "rn": {
	                // The derivation reads this.dn, so it works only when dn appears before rn in
	                // the element; otherwise the empty value is kept as it is.
	                this.rn = string.IsNullOrEmpty(r.Value) && !(string.IsNullOrEmpty(this.dn)) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
	                break;
	            }
	            case "state": {
	                this.state = r.Value;
	                break;
	            }
	            case "stateQual": {
	                this.stateQual = r.Value;
	                break;
	            }
	            case "status": {
	                this.status = r.Value;
	                break;
	            }
	            case "tCl": {
	                this.tCl = r.Value;
	                break;
	            }
	            case "tContextDn": {
	                this.tContextDn = r.Value;
	                break;
	            }
	            case "tDn": {
	                this.tDn = r.Value;
	                break;
	            }
	            case "tRn": {
	                this.tRn = r.Value;
	                break;
	            }
	            case "tType": {
	                this.tType = r.Value;
	                break;
	            }
	            case "tnVzBrCPName": {
	                this.tnVzBrCPName = r.Value;
	                break;
	            }
	            case "uid": {
	                // XmlConvert.ToUInt16 throws for text that is not a number or lies outside 0
	                // to 65535, which sends the value to the catch below.
	                this.uid = XmlConvert.ToUInt16(r.Value);
	                break;
	            }
	            default: {
		             // Unrecognised attributes are keyed with an upper-case first letter. If the
		             // key is already present, Add throws, and the catch then overwrites the
		             // entry.
		             this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
		             break;
	            }
            }             }
            catch(Exception) {
                // A value that fails to parse, such as a uid outside 0-65535 or not a number, is
                // kept as an extra attribute rather than aborting the load.
                this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;                
            }
        }
        if (isEmptyElm) {
            return;
        }
        // Text, comments and other non-element nodes are skipped. Each child consumes input up to
        // its own end tag, so the first end tag this loop meets belongs to this element.
        while (r.Read())
        {
            if (r.NodeType == XmlNodeType.EndElement)
            {
                return;
            }

            if (r.NodeType != XmlNodeType.Element)
            {
                continue;
            }

            AciBase managedObject = ClassFactory.CreateObject(r.Name);
            // The child is listed before it loads, so it stays in the list even if its load throws
            // partway through.
            child.Add(managedObject);
            managedObject.LoadFromXml(r, Acihandle);
        }
    }

    /// <summary>
    /// For example, tnVzBrCPName "web" gives "rsanyToProv-web", the same pattern as the rn format
    /// in Meta. A null name gives "rsanyToProv-".
    /// </summary>
    public override string MakeRn() {
        return String.Format("rsanyToProv-{0}", this.tnVzBrCPName);
    }

    /// <summary>
    /// Returns the fixed text "None" and reads no field.
    /// </summary>
    public string MakePDn() {
        return String.Format("None");
    }

    /// <summary>
    /// Held separately from Meta, which lists the same two names, so changing one does not change
    /// the other.
    /// </summary>
    public static String[] AccessPrivilege = new String[] { "admin", "tenant-connectivity-l3" };
    /// <summary>
    /// Each entry pairs a property name with its XML attribute name, its type and its access kind.
    /// Where a string array of values is filled, it lists the named values the property takes; for
    /// MatchT and Prio these match the patterns on their setters.
    /// </summary>
    public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint)0, (uint)256, null, new string[] {  }, new string[] {  "0-4294967295"  });
    public static readonly AciPropertyMeta ForceResolveMeta = new AciPropertyMeta("ForceResolve", "forceResolve", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "false", "no", "true", "yes" }, new string[] {  "0-4294967295"  });
    public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new string[] {  "0-4294967295"  });
    public static readonly AciPropertyMeta MatchTMeta = new AciPropertyMeta("MatchT", "matchT", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { "All", "AtleastOne", "AtmostOne", "None", "defaultValue" }, new string[] {  "0-4294967295"  });
    public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] {  "0-4294967295"  });
    public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint)0, (uint)256, null, new string[] {  }, new string[] {  "0-4294967295"  });
    public static readonly AciPropertyMeta PrioMeta = new AciPropertyMeta("Prio", "prio", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { "defaultValue", "level1", "level2", "level3", "unspecified" }, new string[] {  "0-4294967295"  });
    public static readonly AciPropertyMeta RTypeMeta = new AciPropertyMeta("RType", "rType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "local", "mo", "service" }, new string[] {  "0-4294967295"  });
    public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint)0, (uint)256, null, new string[] {  }, new string[] {  "0-4294967295"  });
    public static readonly AciPropertyMeta StateMeta = new AciPropertyMeta("State", "state", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "formed", "invalid-target", "missing-target", "unformed" }, new string[] {  "0-4294967295"  });
    public static readonly AciPropertyMeta StateQualMeta = new AciPropertyMeta("StateQual", "stateQual", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "default-target", "defaultValue", "mismatch-target", "none" }, new string[] {  "0-4294967295"  });
    public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {  }, new string[] {  "0-4294967295"  });
    public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "unspecified", "vzBrCP" }, new string[] {  "0-4294967295"  });
    public static readonly AciPropertyMeta TContextDnMeta = new AciPropertyMeta("TContextDn", "tContextDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint)0, (uint)256, null, new string[] {  }, new string[] {  "0-4294967295"  });
    public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint)0, (uint)256, null, new string[] {  }, new string[] {  "0-4294967295"  });
    public static readonly AciPropertyMeta TRnMeta = new AciPropertyMeta("TRn", "tRn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint)0, (uint)512, null, new string[] {  }, new string[] {  "0-4294967295"  });
    public static readonly AciPropertyMeta TTypeMeta = new AciPropertyMeta("TType", "tType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "all", "defaultValue", "mo", "name" }, new string[] {  "0-4294967295"  });
    /// <summary>
    /// The only Naming property. Its pattern is the setter's pattern without anchors, and its value
    /// is what MakeRn inserts.
    /// </summary>
    public static readonly AciPropertyMeta TnVzBrCPNameMeta = new AciPropertyMeta("TnVzBrCPName", "tnVzBrCPName", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, "[\\-\\.:_a-zA-Z0-9]{1,64}", new string[] {  }, new string[] {  "0-4294967295"  });
    public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid", typeof(UInt16), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {  "0-4294967295"  });

    /// <summary>
    /// Class-level meta: the XML element name, an rn format whose only variable part is
    /// tnVzBrCPName, a list of child class names, the privileges, and the property metas above.
    /// </summary>
    public static readonly AciMoMeta Meta = new AciMoMeta("VzRsAnyToProv", "vzRsAnyToProv", "rsanyToProv-{tnVzBrCPName}", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, new string[] { "FaultCounts", "FaultInst", "HealthInst", "VzCollectionCont", "VzProvLbl", "VzProvSubjLbl" }, new string[] { "admin", "tenant-connectivity-l3" }, new AciPropertyMeta[] { VzRsAnyToProv.DnMeta, VzRsAnyToProv.ForceResolveMeta, VzRsAnyToProv.LcOwnMeta, VzRsAnyToProv.MatchTMeta, VzRsAnyToProv.ModTsMeta, VzRsAnyToProv.MonPolDnMeta, VzRsAnyToProv.PrioMeta, VzRsAnyToProv.RTypeMeta, VzRsAnyToProv.RnMeta, VzRsAnyToProv.StateMeta, VzRsAnyToProv.StateQualMeta, VzRsAnyToProv.StatusMeta, VzRsAnyToProv.TClMeta, VzRsAnyToProv.TContextDnMeta, VzRsAnyToProv.TDnMeta, VzRsAnyToProv.TRnMeta, VzRsAnyToProv.TTypeMeta, VzRsAnyToProv.TnVzBrCPNameMeta, VzRsAnyToProv.UidMeta });
 
    /// <summary>
    /// Only matchT, prio and tnVzBrCPName have setters; the other fields are filled by LoadFromXml.
    /// </summary>
    private string childAction;
    private string forceResolve;
    private string lcOwn;
    private string matchT;
    private string modTs;
    private string monPolDn;
    private string prio;
    private string rType;
    private string state;
    private string stateQual;
    private string tCl;
    private string tContextDn;
    private string tDn;
    private string tRn;
    private string tType;
    private string tnVzBrCPName;
    private UInt16 uid;

    /// <summary>
    /// WriteXml uses bits 1, 2, 4 and 8 as literals for dn, rn, status and the extra properties, so
    /// these constants start at 16.
    /// </summary>
    private const uint FLD_MASK0_MATCHT = 16u;
    private const uint FLD_MASK0_PRIO = 32u;
    private const uint FLD_MASK0_TNVZBRCPNAME = 64u;
    /// <summary>
    /// 127 is the sum of all seven bits. A new tracked field needs its own bit, and this value must
    /// grow to include it for MarkDirty to cover it.
    /// </summary>
    private const uint FLD_MASK0 = 127u;

    private static Dictionary<string, int> propertyIndex;
}
}
