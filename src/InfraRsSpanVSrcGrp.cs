/*
 * Two managed-object classes mirror the XML elements infraRsSpanVSrcGrp and infraRsStormctrlIfPol.
 * Each keeps private fields for most attributes; dn, rn, status, dirtyMask0, xtraProperty and
 * child come from the base class, and static AciPropertyMeta and AciMoMeta tables describe the
 * attributes. LoadFromXml fills the fields from an element's attributes, keeps unknown or
 * unparsable attributes in xtraProperty, and builds child objects through ClassFactory for nested
 * elements. WriteXml goes the other way, and with WriteXmlOption.Dirty it writes only the
 * attributes whose bit is set in dirtyMask0. The target name is the only settable property in each
 * class, and its setter validates the value and sets its dirty bit, so a caller sets the name or
 * calls MarkDirty before a Dirty write for that attribute to appear.
 */
using System;
using System.Xml;
using System.Xml.Serialization;
using System.Text.RegularExpressions;
using System.Security.Cryptography;
using System.Runtime.CompilerServices;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;





#pragma warning disable 1591

namespace Calranex.Aci
{
#region Class InfraRsSpanVSrcGrp
/// <summary>
/// Holds one infraRsSpanVSrcGrp element. Only tnSpanVSrcGrpName can be set by a caller, and it also
/// forms the relative name through MakeRn. Every other attribute arrives only through LoadFromXml
/// and is exposed through getters with no setter.
/// </summary>
public class InfraRsSpanVSrcGrp : ManagedObject
#pragma warning restore 1591
{
    /// <summary>
    /// Backing fields for the read-only attributes. LoadFromXml assigns them straight from
    /// attribute text without checking them against the value lists in the descriptors below, and a
    /// field keeps its earlier value, null on a new object, when the element lacks that attribute.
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
    private string tContextDn;
    private string tDn;
    private string tRn;
    private string tType;
    /// <summary>
    /// Naming value, set either by the validating setter or by LoadFromXml, which skips validation
    /// and leaves dirtyMask0 untouched.
    /// </summary>
    private string tnSpanVSrcGrpName;
    /// <summary>
    /// Parsed with XmlConvert.ToUInt16, so it holds 0 to 65535; an unparsable uid attribute leaves
    /// it unchanged and its text goes to xtraProperty instead.
    /// </summary>
    private ushort uid;
	#pragma warning disable 1591
    /// <summary>
    /// The same two privilege strings that are passed to Meta below.
    /// </summary>
    public static string[] AccessPrivilege = {
        "access-connectivity-l1",
        "admin"
    };
    #pragma warning restore 1591
    #pragma warning disable 1591
    /// <summary>
    /// In each property descriptor the first two arguments pair the property name with the XML
    /// attribute name that WriteXml and LoadFromXml use, here Dn with dn.
    /// </summary>
    public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta ("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256,  null, new string[] { }, new string[] { "0-4294967295" });
    #pragma warning restore 1591
    #pragma warning disable 1591
    /// <summary>
    /// The string list names the values described for this attribute, e.g. defaultValue, false, no,
    /// true or yes; nothing in this class checks a loaded value against it.
    /// </summary>
    public static readonly AciPropertyMeta ForceResolveMeta = new AciPropertyMeta ("ForceResolve", "forceResolve", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null,  null, new string[] { "defaultValue", "false", "no", "true", "yes" }, new string[] { "0-4294967295" });
    #pragma warning restore 1591
    #pragma warning disable 1591
    public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta ("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null,  null, new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new string[] { "0-4294967295" });
    #pragma warning restore 1591
    #pragma warning disable 1591
    /// <summary>
    /// The pattern describes a timestamp of year-month-day, a T, then hour:minute:second, with an
    /// optional three-digit fraction and an optional +hh:mm offset, and never is listed as an
    /// alternative; the field itself stores plain text.
    /// </summary>
    public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta ("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null,  @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" });
    #pragma warning restore 1591
    #pragma warning disable 1591
    public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta ("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256,  null, new string[] { }, new string[] { "0-4294967295" });
    #pragma warning restore 1591
    #pragma warning disable 1591
    public static readonly AciPropertyMeta RTypeMeta = new AciPropertyMeta ("RType", "rType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null,  null, new string[] { "defaultValue", "local", "mo", "service" }, new string[] { "0-4294967295" });
    #pragma warning restore 1591
    #pragma warning disable 1591
    public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta ("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256,  null, new string[] { }, new string[] { "0-4294967295" });
    #pragma warning restore 1591
    #pragma warning disable 1591
    public static readonly AciPropertyMeta StateMeta = new AciPropertyMeta ("State", "state", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null,  null, new string[] { "defaultValue", "formed", "invalid-target", "missing-target", "unformed" }, new string[] { "0-4294967295" });
    #pragma warning restore 1591
    #pragma warning disable 1591
    public static readonly AciPropertyMeta StateQualMeta = new AciPropertyMeta ("StateQual", "stateQual", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null,  null, new string[] { "default-target", "defaultValue", "mismatch-target", "none" }, new string[] { "0-4294967295" });
    #pragma warning restore 1591
    #pragma warning disable 1591
    /// <summary>
    /// Status is the only ReadWrite descriptor besides none here; its pattern accepts up to three
    /// comma-separated words from created, modified and deleted, e.g. created,modified, and also
    /// matches an empty string.
    /// </summary>
    public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta ("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null,  @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] { }, new string[] { "0-4294967295" });
    #pragma warning restore 1591
    #pragma warning disable 1591
    public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta ("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null,  null, new string[] { "defaultValue", "spanVSrcGrp", "unspecified" }, new string[] { "0-4294967295" });
    #pragma warning restore 1591
    #pragma warning disable 1591
    public static readonly AciPropertyMeta TContextDnMeta = new AciPropertyMeta ("TContextDn", "tContextDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256,  null, new string[] { }, new string[] { "0-4294967295" });
    #pragma warning restore 1591
    #pragma warning disable 1591
    public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta ("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256,  null, new string[] { }, new string[] { "0-4294967295" });
    #pragma warning restore 1591
    #pragma warning disable 1591
    public static readonly AciPropertyMeta TRnMeta = new AciPropertyMeta ("TRn", "tRn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 512,  null, new string[] { }, new string[] { "0-4294967295" });
    #pragma warning restore 1591
    #pragma warning disable 1591
    public static readonly AciPropertyMeta TTypeMeta = new AciPropertyMeta ("TType", "tType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null,  null, new string[] { "all", "defaultValue", "mo", "name" }, new string[] { "0-4294967295" });
    #pragma warning restore 1591
    #pragma warning disable 1591
    /// <summary>
    /// Marked Naming; the same pattern, anchored with ^ and $, is the RegularExpression on the
    /// TnSpanVSrcGrpName property, so 1 to 64 letters, digits, hyphens, dots, colons or
    /// underscores.
    /// </summary>
    public static readonly AciPropertyMeta TnSpanVSrcGrpNameMeta = new AciPropertyMeta ("TnSpanVSrcGrpName", "tnSpanVSrcGrpName", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null,  @"[\-\.:_a-zA-Z0-9]{1,64}", new string[] { }, new string[] { "0-4294967295" });
    #pragma warning restore 1591
    #pragma warning disable 1591
    /// <summary>
    /// The one descriptor with a non-string type, matching the ushort uid field.
    /// </summary>
    public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta ("Uid", "uid", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null,  null, new string[] { }, new string[] { "0-4294967295" });
    #pragma warning restore 1591
    #pragma warning disable 1591
    /// <summary>
    /// Class descriptor: the element name that WriteXml writes, the rn template whose
    /// {tnSpanVSrcGrpName} slot MakeRn fills, three child class names, the privileges, and all 17
    /// property descriptors above.
    /// </summary>
    public static readonly AciMoMeta Meta = new AciMoMeta("InfraRsSpanVSrcGrp", "infraRsSpanVSrcGrp", "rsspanVSrcGrp-{tnSpanVSrcGrpName}", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, new string[] { "FaultCounts", "FaultInst", "HealthInst" }, new string[] { "access-connectivity-l1", "admin" }, new AciPropertyMeta[] { InfraRsSpanVSrcGrp.DnMeta, InfraRsSpanVSrcGrp.ForceResolveMeta, InfraRsSpanVSrcGrp.LcOwnMeta, InfraRsSpanVSrcGrp.ModTsMeta, InfraRsSpanVSrcGrp.MonPolDnMeta, InfraRsSpanVSrcGrp.RTypeMeta, InfraRsSpanVSrcGrp.RnMeta, InfraRsSpanVSrcGrp.StateMeta, InfraRsSpanVSrcGrp.StateQualMeta, InfraRsSpanVSrcGrp.StatusMeta, InfraRsSpanVSrcGrp.TClMeta, InfraRsSpanVSrcGrp.TContextDnMeta, InfraRsSpanVSrcGrp.TDnMeta, InfraRsSpanVSrcGrp.TRnMeta, InfraRsSpanVSrcGrp.TTypeMeta, InfraRsSpanVSrcGrp.TnSpanVSrcGrpNameMeta, InfraRsSpanVSrcGrp.UidMeta });
    #pragma warning restore 1591

    #region Property Map
    private static Dictionary<string, int> propertyMap;
    #endregion

	#pragma warning disable 1591
    /// <summary>
    /// Bit 4 belongs to the name; WriteXml tests bits 0 to 3 as literals: 0x1 for dn, 0x2 for rn,
    /// 0x4 for status, and 0x8 for the xtraProperty attributes.
    /// </summary>
    private const uint FLD_MASK0_TNSPANVSRCGRPNAME = 1 << 4;
    /// <summary>
    /// All five bits together, 0x1F = 1+2+4+8+16, which MarkDirty writes into dirtyMask0.
    /// </summary>
    private const uint FLD_MASK0 = 0x1F;	
	#pragma warning restore 1591

	#pragma warning disable 1591
    /// <summary>
    /// Creates an object with no parent; every string field starts null and uid starts at 0.
    /// </summary>
    public InfraRsSpanVSrcGrp()
    {
    }
	#pragma warning restore 1591

    #pragma warning disable 1591
    /// <summary>
    /// Attaches the new object under pMo; pMo must not be null, because AddManagedObject is called
    /// on it.
    /// </summary>
    public InfraRsSpanVSrcGrp(ManagedObject pMo)
    {
        // The parent is recorded on this object before pMo registers it, so the object pMo
        // receives already points back to it.
        SetParentManagedObject(pMo);
        pMo.AddManagedObject(this);
    }
    #pragma warning restore 1591
    #pragma warning disable 1591
    /// <summary>
    /// Replaces the mask with all five bits, not OR-ing, so the next Dirty write includes dn, rn,
    /// status, the extra attributes and the name.
    /// </summary>
    public override void MarkDirty()
    {
        dirtyMask0 = FLD_MASK0;
    }
    #pragma warning restore 1591

    #pragma warning disable 1591
    /// <summary>
    /// Protected internal and read only; LoadFromXml fills it, and WriteXml writes it back only
    /// under WriteXmlOption.All.
    /// </summary>
    protected internal string ChildAction
    {
        get
        {
            return childAction;
        }
    }
    #pragma warning restore 1591
    #pragma warning disable 1591
    /// <summary>
    /// Like the getters that follow, exposes a value that only LoadFromXml can change.
    /// </summary>
    public string ForceResolve
    {
        get
        {
            return forceResolve;
        }
    }
    #pragma warning restore 1591
    #pragma warning disable 1591
    public string LcOwn
    {
        get
        {
            return lcOwn;
        }
    }
    #pragma warning restore 1591
    #pragma warning disable 1591
    public string ModTs
    {
        get
        {
            return modTs;
        }
    }
    #pragma warning restore 1591
    #pragma warning disable 1591
    public string MonPolDn
    {
        get
        {
            return monPolDn;
        }
    }
    #pragma warning restore 1591
    #pragma warning disable 1591
    public string RType
    {
        get
        {
            return rType;
        }
    }
    #pragma warning restore 1591
    #pragma warning disable 1591
    public string State
    {
        get
        {
            return state;
        }
    }
    #pragma warning restore 1591
    #pragma warning disable 1591
    public string StateQual
    {
        get
        {
            return stateQual;
        }
    }
    #pragma warning restore 1591
    #pragma warning disable 1591
    public string TCl
    {
        get
        {
            return tCl;
        }
    }
    #pragma warning restore 1591
    #pragma warning disable 1591
    public string TContextDn
    {
        get
        {
            return tContextDn;
        }
    }
    #pragma warning restore 1591
    #pragma warning disable 1591
    public string TDn
    {
        get
        {
            return tDn;
        }
    }
    #pragma warning restore 1591
    #pragma warning disable 1591
    public string TRn
    {
        get
        {
            return tRn;
        }
    }
    #pragma warning restore 1591
    #pragma warning disable 1591
    public string TType
    {
        get
        {
            return tType;
        }
    }
    #pragma warning restore 1591
    #pragma warning disable 1591
    /// <summary>
    /// The setter hands this attribute to Validator.ValidateProperty, so a value with a space, or
    /// one of 65 characters, is rejected.
    /// </summary>
    [RegularExpression(@"^[\-\.:_a-zA-Z0-9]{1,64}$")]
    public string TnSpanVSrcGrpName
    {
        get
        {
            return tnSpanVSrcGrpName;
        }

        // Validates first, then flags the name dirty, then stores it; that order keeps a rejected
        // value from touching either the mask or the field.
        set
        {
            // Throws ValidationException for a value the pattern rejects, before the mask or the
            // field changes; null passes, because RegularExpressionAttribute treats null as valid.
            Validator.ValidateProperty(value, new ValidationContext(this, null, null) {MemberName = "TnSpanVSrcGrpName"});
            // Bit 4 is OR-ed in, so bits set earlier, e.g. by MarkDirty, are kept; assigning the
            // same value again still marks the name dirty.
            dirtyMask0 |= FLD_MASK0_TNSPANVSRCGRPNAME;
            tnSpanVSrcGrpName = value;
        }
    }
    #pragma warning restore 1591
    #pragma warning disable 1591
    /// <summary>
    /// WriteXml writes this field only when xtraProperty holds no Uid entry.
    /// </summary>
    public ushort Uid
    {
        get
        {
            return uid;
        }
    }
    #pragma warning restore 1591
    #pragma warning disable 1591
    /// <summary>
    /// Appends mo to the inherited child list without calling anything on mo, so unlike the
    /// constructor that takes a parent, mo's parent is not set here.
    /// </summary>
    public void AddChild(ManagedObject mo)
    {
        child.Add(mo);
    }
    #pragma warning restore 1591
    #pragma warning disable 1591
    /// <summary>
    /// Uses the element name infraRsSpanVSrcGrp, the second name given to Meta.
    /// </summary>
    public override void WriteXml(XmlWriter w, WriteXmlOption option=WriteXmlOption.All)
    {
        WriteXml(w, "infraRsSpanVSrcGrp", option);
    }
    #pragma warning restore 1591
    #pragma warning disable 1591
    /// <summary>
    /// Writes one element under localName. All writes every attribute. Dirty writes only those of
    /// dn, rn, status, the extra attributes and the name whose bits are set. Any other option
    /// writes those five groups whatever the mask holds and none of the read-only attributes.
    /// Children come next, then the end tag.
    /// </summary>
    public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option=WriteXmlOption.All)
    {
        // A clean object writes nothing at all under Dirty, not even an empty element.
        if (option == WriteXmlOption.Dirty && !IsDirty())
        {
            return;
        }

        w.WriteStartElement(localName);
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("childAction", childAction);
        }
        // The form option != Dirty || bit set lets every other option through and gates only Dirty
        // on the bit; bits 0x1, 0x2 and 0x4 are set in this class only by MarkDirty.
        if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x1u) != 0)
        {
            w.WriteAttributeString("dn", dn);
        }
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("forceResolve", forceResolve);
        }
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("lcOwn", lcOwn);
        }
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("modTs", modTs);
        }
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("monPolDn", monPolDn);
        }
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("rType", rType);
        }
        if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x2u) != 0)
        {
            // With an empty rn and a non-empty dn, the rn is derived by deleting the longest
            // prefix of dn that ends in a slash outside square brackets. The balancing group d
            // counts open brackets, and (?(d)(?!)) rejects a cut while one is open. For example,
            // a/b[c/d]/e gives e, a/b[c/d] gives b[c/d], and a dn with no such slash is written
            // unchanged.
            w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
        }
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("state", state);
        }
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("stateQual", stateQual);
        }
        // Status has no setter in this class, so under Dirty it is written only after MarkDirty.
        if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x4u) != 0)
        {
            w.WriteAttributeString("status", status);
        }
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("tCl", tCl);
        }
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("tContextDn", tContextDn);
        }
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("tDn", tDn);
        }
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("tRn", tRn);
        }
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("tType", tType);
        }
        // Under Dirty the name appears only after the setter or MarkDirty has set bit 4; loading
        // it from XML does not set the bit.
        if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_TNSPANVSRCGRPNAME) != 0)
        {
            w.WriteAttributeString("tnSpanVSrcGrpName", tnSpanVSrcGrpName);
        }
        // Skipped when LoadFromXml stored a Uid entry in xtraProperty, e.g. after failing to parse
        // uid="70000". The loop below then writes that stored text, so the field's value is not
        // written as well.
        if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid"))
        {
            w.WriteAttributeString("uid", XmlConvert.ToString(uid));
        }
        // Extra keys are stored with Utils.FirstCharUpper on load and written here through
        // Utils.FirstCharLower; under Dirty they are written only when bit 0x8 is set.
        if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x8u) != 0)
        {
            foreach (KeyValuePair<string, string> entry in xtraProperty)
            {
    	        w.WriteAttributeString(Utils.FirstCharLower(entry.Key), entry.Value);
    	    }
        }
        // Children are written inside this element before the end tag, with the same option passed
        // down.
        childWriteXml(w, option);
        // Closes the element opened at the start, after the attributes and any children.
        w.WriteEndElement();
    }
    #pragma warning restore 1591

	#pragma warning disable 1591
    /// <summary>
    /// Reads the element the reader is on: its attributes first, then, unless the element is
    /// self-closing, each child element until this element's end tag. Fields for attributes the
    /// element lacks keep their earlier values, and dirtyMask0 is never changed here.
    /// </summary>
    public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
    {
        // Captured before moving to the attributes, because IsEmptyElement is true only while the
        // reader sits on the element node itself.
        bool isEmpty = r.IsEmptyElement;
        SetHandle(Acihandle);
        // Each attribute gets its own try block, so one bad value doesn't stop the rest from
        // loading.
        while(r.MoveToNextAttribute())
        {
            try
            {
                switch(r.Name)
                {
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
                        // Uses the same derivation from dn as WriteXml, but only from a dn already
                        // read. If the rn attribute comes before dn in the element, the empty rn
                        // is kept as read.
                        rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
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
                    case "tContextDn":
                        tContextDn = r.Value;
                    break;
                    case "tDn":
                        tDn = r.Value;
                    break;
                    case "tRn":
                        tRn = r.Value;
                    break;
                    case "tType":
                        tType = r.Value;
                    break;
                    case "tnSpanVSrcGrpName":
                        tnSpanVSrcGrpName = r.Value;
                    break;
                    case "uid":
                        // Throws for text that isn't a whole number from 0 to 65535, e.g. 70000 or
                        // -1. The catch below then keeps the text, and uid keeps its earlier
                        // value.
                        uid = XmlConvert.ToUInt16( r.Value );
                    break;

                    default:
            				// Unknown attributes are kept under a key with its first character
            				// upper-cased. Dictionary.Add throws if that key is already present,
            				// e.g. when the same object is loaded twice.
            				xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                    break;
                }
            }
            catch (Exception)
            {
                // The indexer adds or overwrites, so this fallback does not throw on a repeated
                // key. It records the raw text both for a failed parse and for a repeated unknown
                // attribute.
                xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
            }
        }
        // A self-closing element has no content or end tag, so returning here keeps the loop below
        // from reading on into the nodes that follow it.
        if (isEmpty)
        {
          return;
        }

        // Loop through the XML 
        while (r.Read())
        {
            // end tag ?
            if (r.NodeType == XmlNodeType.EndElement)
                break;

            // Text, whitespace and comments between child elements are skipped.
            if (r.NodeType != XmlNodeType.Element)
            {
                continue;
            }
            // Picks the class by element name, and the new object is added to child before it
            // loads, so it is in the list even if its load throws.
            AciBase _child = ClassFactory.CreateObject(r.Name);
            child.Add(_child);
            // The child reads its own attributes and content through the shared reader, and the
            // loop resumes with whatever follows it.
            _child.LoadFromXml(r, Acihandle);
        }
    }
    #pragma warning restore 1591

    #pragma warning disable 1591
    /// <summary>
    /// Fills the rn template from Meta: a name of g1 gives rsspanVSrcGrp-g1, and a null name gives
    /// rsspanVSrcGrp- because string.Format writes null as empty.
    /// </summary>
    public override string MakeRn()
    {
        return string.Format(@"rsspanVSrcGrp-{0}", tnSpanVSrcGrpName);
    }
    #pragma warning restore 1591

    #pragma warning disable 1591
    /// <summary>
    /// Returns the fixed text None whatever the object holds; with no format arguments,
    /// string.Format hands back the literal.
    /// </summary>
    public string MakePDn()
    {
        return string.Format(@"None");
    }
    #pragma warning restore 1591
}
#pragma warning restore 1591
#endregion

#region Class InfraRsStormctrlIfPol
/// <summary>
/// Same layout and XML handling as InfraRsSpanVSrcGrp, but for infraRsStormctrlIfPol elements. Its
/// name descriptor is ReadWrite rather than Naming and allows an empty value, and the rn template
/// in Meta is fixed text with no placeholder.
/// </summary>
public class InfraRsStormctrlIfPol : ManagedObject
#pragma warning restore 1591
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
    private string tContextDn;
    private string tDn;
    private string tRn;
    private string tType;
    /// <summary>
    /// Set through the validating setter or directly by LoadFromXml. This name plays no part in the
    /// rn template.
    /// </summary>
    private string tnStormctrlIfPolName;
    private ushort uid;
	#pragma warning disable 1591
    public static string[] AccessPrivilege = {
        "access-connectivity-l1",
        "admin"
    };
    #pragma warning restore 1591
    #pragma warning disable 1591
    public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta ("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256,  null, new string[] { }, new string[] { "0-4294967295" });
    #pragma warning restore 1591
    #pragma warning disable 1591
    public static readonly AciPropertyMeta ForceResolveMeta = new AciPropertyMeta ("ForceResolve", "forceResolve", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null,  null, new string[] { "defaultValue", "false", "no", "true", "yes" }, new string[] { "0-4294967295" });
    #pragma warning restore 1591
    #pragma warning disable 1591
    public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta ("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null,  null, new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new string[] { "0-4294967295" });
    #pragma warning restore 1591
    #pragma warning disable 1591
    public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta ("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null,  @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" });
    #pragma warning restore 1591
    #pragma warning disable 1591
    public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta ("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256,  null, new string[] { }, new string[] { "0-4294967295" });
    #pragma warning restore 1591
    #pragma warning disable 1591
    public static readonly AciPropertyMeta RTypeMeta = new AciPropertyMeta ("RType", "rType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null,  null, new string[] { "defaultValue", "local", "mo", "service" }, new string[] { "0-4294967295" });
    #pragma warning restore 1591
    #pragma warning disable 1591
    public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta ("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256,  null, new string[] { }, new string[] { "0-4294967295" });
    #pragma warning restore 1591
    #pragma warning disable 1591
    public static readonly AciPropertyMeta StateMeta = new AciPropertyMeta ("State", "state", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null,  null, new string[] { "defaultValue", "formed", "invalid-target", "missing-target", "unformed" }, new string[] { "0-4294967295" });
    #pragma warning restore 1591
    #pragma warning disable 1591
    public static readonly AciPropertyMeta StateQualMeta = new AciPropertyMeta ("StateQual", "stateQual", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null,  null, new string[] { "default-target", "defaultValue", "mismatch-target", "none" }, new string[] { "0-4294967295" });
    #pragma warning restore 1591
    #pragma warning disable 1591
    public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta ("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null,  @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] { }, new string[] { "0-4294967295" });
    #pragma warning restore 1591
    #pragma warning disable 1591
    /// <summary>
    /// Lists stormctrlIfPol where the other class lists spanVSrcGrp.
    /// </summary>
    public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta ("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null,  null, new string[] { "defaultValue", "stormctrlIfPol", "unspecified" }, new string[] { "0-4294967295" });
    #pragma warning restore 1591
    #pragma warning disable 1591
    public static readonly AciPropertyMeta TContextDnMeta = new AciPropertyMeta ("TContextDn", "tContextDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256,  null, new string[] { }, new string[] { "0-4294967295" });
    #pragma warning restore 1591
    #pragma warning disable 1591
    public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta ("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256,  null, new string[] { }, new string[] { "0-4294967295" });
    #pragma warning restore 1591
    #pragma warning disable 1591
    public static readonly AciPropertyMeta TRnMeta = new AciPropertyMeta ("TRn", "tRn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 512,  null, new string[] { }, new string[] { "0-4294967295" });
    #pragma warning restore 1591
    #pragma warning disable 1591
    public static readonly AciPropertyMeta TTypeMeta = new AciPropertyMeta ("TType", "tType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null,  null, new string[] { "all", "defaultValue", "mo", "name" }, new string[] { "0-4294967295" });
    #pragma warning restore 1591
    #pragma warning disable 1591
    /// <summary>
    /// The pattern allows 0 to 64 characters, so an empty name matches here, unlike the 1 to 64 for
    /// the other class's name.
    /// </summary>
    public static readonly AciPropertyMeta TnStormctrlIfPolNameMeta = new AciPropertyMeta ("TnStormctrlIfPolName", "tnStormctrlIfPolName", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null,  @"[\-\.:_a-zA-Z0-9]{0,64}", new string[] { }, new string[] { "0-4294967295" });
    #pragma warning restore 1591
    #pragma warning disable 1591
    public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta ("Uid", "uid", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null,  null, new string[] { }, new string[] { "0-4294967295" });
    #pragma warning restore 1591
    #pragma warning disable 1591
    /// <summary>
    /// With no placeholder in the rn template, every instance is described by the same relative
    /// name, rsstormctrlIfPol.
    /// </summary>
    public static readonly AciMoMeta Meta = new AciMoMeta("InfraRsStormctrlIfPol", "infraRsStormctrlIfPol", "rsstormctrlIfPol", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, new string[] { "FaultCounts", "FaultInst", "HealthInst" }, new string[] { "access-connectivity-l1", "admin" }, new AciPropertyMeta[] { InfraRsStormctrlIfPol.DnMeta, InfraRsStormctrlIfPol.ForceResolveMeta, InfraRsStormctrlIfPol.LcOwnMeta, InfraRsStormctrlIfPol.ModTsMeta, InfraRsStormctrlIfPol.MonPolDnMeta, InfraRsStormctrlIfPol.RTypeMeta, InfraRsStormctrlIfPol.RnMeta, InfraRsStormctrlIfPol.StateMeta, InfraRsStormctrlIfPol.StateQualMeta, InfraRsStormctrlIfPol.StatusMeta, InfraRsStormctrlIfPol.TClMeta, InfraRsStormctrlIfPol.TContextDnMeta, InfraRsStormctrlIfPol.TDnMeta, InfraRsStormctrlIfPol.TRnMeta, InfraRsStormctrlIfPol.TTypeMeta, InfraRsStormctrlIfPol.TnStormctrlIfPolNameMeta, InfraRsStormctrlIfPol.UidMeta });
    #pragma warning restore 1591

    #region Property Map
    private static Dictionary<string, int> propertyMap;
    #endregion

	#pragma warning disable 1591
    /// <summary>
    /// The name's dirty bit is bit 4, as in the other class; WriteXml tests bits 0 to 3 for dn, rn,
    /// status and the extra attributes.
    /// </summary>
    private const uint FLD_MASK0_TNSTORMCTRLIFPOLNAME = 1 << 4;
    /// <summary>
    /// 0x1F covers bits 0 to 4, all of which MarkDirty sets.
    /// </summary>
    private const uint FLD_MASK0 = 0x1F;	
	#pragma warning restore 1591

	#pragma warning disable 1591
    public InfraRsStormctrlIfPol()
    {
    }
	#pragma warning restore 1591

    #pragma warning disable 1591
    /// <summary>
    /// Registers the object under pMo after recording pMo as its parent; pMo must not be null.
    /// </summary>
    public InfraRsStormctrlIfPol(ManagedObject pMo)
    {
        SetParentManagedObject(pMo);
        pMo.AddManagedObject(this);
    }
    #pragma warning restore 1591
    #pragma warning disable 1591
    /// <summary>
    /// Overwrites the mask with all five bits, so the next Dirty write sends every tracked group.
    /// </summary>
    public override void MarkDirty()
    {
        dirtyMask0 = FLD_MASK0;
    }
    #pragma warning restore 1591

    #pragma warning disable 1591
    protected internal string ChildAction
    {
        get
        {
            return childAction;
        }
    }
    #pragma warning restore 1591
    #pragma warning disable 1591
    public string ForceResolve
    {
        get
        {
            return forceResolve;
        }
    }
    #pragma warning restore 1591
    #pragma warning disable 1591
    public string LcOwn
    {
        get
        {
            return lcOwn;
        }
    }
    #pragma warning restore 1591
    #pragma warning disable 1591
    public string ModTs
    {
        get
        {
            return modTs;
        }
    }
    #pragma warning restore 1591
    #pragma warning disable 1591
    public string MonPolDn
    {
        get
        {
            return monPolDn;
        }
    }
    #pragma warning restore 1591
    #pragma warning disable 1591
    public string RType
    {
        get
        {
            return rType;
        }
    }
    #pragma warning restore 1591
    #pragma warning disable 1591
    public string State
    {
        get
        {
            return state;
        }
    }
    #pragma warning restore 1591
    #pragma warning disable 1591
    public string StateQual
    {
        get
        {
            return stateQual;
        }
    }
    #pragma warning restore 1591
    #pragma warning disable 1591
    public string TCl
    {
        get
        {
            return tCl;
        }
    }
    #pragma warning restore 1591
    #pragma warning disable 1591
    public string TContextDn
    {
        get
        {
            return tContextDn;
        }
    }
    #pragma warning restore 1591
    #pragma warning disable 1591
    public string TDn
    {
        get
        {
            return tDn;
        }
    }
    #pragma warning restore 1591
    #pragma warning disable 1591
    public string TRn
    {
        get
        {
            return tRn;
        }
    }
    #pragma warning restore 1591
    #pragma warning disable 1591
    public string TType
    {
        get
        {
            return tType;
        }
    }
    #pragma warning restore 1591
    #pragma warning disable 1591
    /// <summary>
    /// Anchored at 0 to 64 characters, so an empty string passes as well as null.
    /// </summary>
    [RegularExpression(@"^[\-\.:_a-zA-Z0-9]{0,64}$")]
    public string TnStormctrlIfPolName
    {
        get
        {
            return tnStormctrlIfPolName;
        }

        set
        {
            // A rejected value throws ValidationException before the mask or the field changes.
            Validator.ValidateProperty(value, new ValidationContext(this, null, null) {MemberName = "TnStormctrlIfPolName"});
            // OR-s in bit 4, keeping any other dirty bits.
            dirtyMask0 |= FLD_MASK0_TNSTORMCTRLIFPOLNAME;
            tnStormctrlIfPolName = value;
        }
    }
    #pragma warning restore 1591
    #pragma warning disable 1591
    public ushort Uid
    {
        get
        {
            return uid;
        }
    }
    #pragma warning restore 1591
    #pragma warning disable 1591
    /// <summary>
    /// Only appends to child; mo's parent is not set here.
    /// </summary>
    public void AddChild(ManagedObject mo)
    {
        child.Add(mo);
    }
    #pragma warning restore 1591
    #pragma warning disable 1591
    public override void WriteXml(XmlWriter w, WriteXmlOption option=WriteXmlOption.All)
    {
        // Element name infraRsStormctrlIfPol, matching the second name in Meta.
        WriteXml(w, "infraRsStormctrlIfPol", option);
    }
    #pragma warning restore 1591
    #pragma warning disable 1591
    /// <summary>
    /// Follows the same rules as the other class's WriteXml: read-only attributes only under All,
    /// and the five tracked groups gated by their bits only under Dirty.
    /// </summary>
    public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option=WriteXmlOption.All)
    {
        // Nothing is written under Dirty when IsDirty reports false.
        if (option == WriteXmlOption.Dirty && !IsDirty())
        {
            return;
        }

        w.WriteStartElement(localName);
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("childAction", childAction);
        }
        if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x1u) != 0)
        {
            w.WriteAttributeString("dn", dn);
        }
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("forceResolve", forceResolve);
        }
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("lcOwn", lcOwn);
        }
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("modTs", modTs);
        }
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("monPolDn", monPolDn);
        }
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("rType", rType);
        }
        if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x2u) != 0)
        {
            // An empty rn falls back to dn minus its prefix up to the last slash outside brackets,
            // e.g. x/rsstormctrlIfPol gives rsstormctrlIfPol.
            w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
        }
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("state", state);
        }
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("stateQual", stateQual);
        }
        if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x4u) != 0)
        {
            w.WriteAttributeString("status", status);
        }
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("tCl", tCl);
        }
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("tContextDn", tContextDn);
        }
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("tDn", tDn);
        }
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("tRn", tRn);
        }
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("tType", tType);
        }
        if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_TNSTORMCTRLIFPOLNAME) != 0)
        {
            w.WriteAttributeString("tnStormctrlIfPolName", tnStormctrlIfPolName);
        }
        // The field is left out when a Uid entry from a failed parse sits in xtraProperty, and the
        // loop below writes that text instead.
        if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid"))
        {
            w.WriteAttributeString("uid", XmlConvert.ToString(uid));
        }
        // Under Dirty, extra attributes go out only when bit 0x8 is set.
        if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x8u) != 0)
        {
            foreach (KeyValuePair<string, string> entry in xtraProperty)
            {
    	        w.WriteAttributeString(Utils.FirstCharLower(entry.Key), entry.Value);
    	    }
        }
        // Children are written inside this element with the same option.
        childWriteXml(w, option);
        w.WriteEndElement();
    }
    #pragma warning restore 1591

	#pragma warning disable 1591
    /// <summary>
    /// Attribute and child handling are the same as in InfraRsSpanVSrcGrp.LoadFromXml; the name is
    /// stored without validation and without setting its dirty bit.
    /// </summary>
    public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
    {
        // Read while the reader is still on the element node, before MoveToNextAttribute leaves
        // it.
        bool isEmpty = r.IsEmptyElement;
        SetHandle(Acihandle);
        while(r.MoveToNextAttribute())
        {
            try
            {
                switch(r.Name)
                {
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
                        // Derives rn from a dn read earlier in the same element; otherwise keeps
                        // the value as read.
                        rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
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
                    case "tContextDn":
                        tContextDn = r.Value;
                    break;
                    case "tDn":
                        tDn = r.Value;
                    break;
                    case "tRn":
                        tRn = r.Value;
                    break;
                    case "tType":
                        tType = r.Value;
                    break;
                    case "tnStormctrlIfPolName":
                        tnStormctrlIfPolName = r.Value;
                    break;
                    case "uid":
                        // Non-numeric text, or a value outside 0 to 65535, throws and is handled
                        // by the catch below.
                        uid = XmlConvert.ToUInt16( r.Value );
                    break;

                    default:
            				// Add throws on a key already present, and the catch turns that into
            				// an overwrite.
            				xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                    break;
                }
            }
            catch (Exception)
            {
                // The indexer overwrites, so the fallback records the raw text under the
                // upper-cased key.
                xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
            }
        }
        // A self-closing element has no children or end tag left to read.
        if (isEmpty)
        {
          return;
        }

        // Loop through the XML 
        while (r.Read())
        {
            // end tag ?
            if (r.NodeType == XmlNodeType.EndElement)
                break;

            if (r.NodeType != XmlNodeType.Element)
            {
                continue;
            }
            // The child class is chosen by element name, and the object joins child before its own
            // load runs.
            AciBase _child = ClassFactory.CreateObject(r.Name);
            child.Add(_child);
            _child.LoadFromXml(r, Acihandle);
        }
    }
    #pragma warning restore 1591

    #pragma warning disable 1591
    /// <summary>
    /// Returns the fixed text None regardless of the object's state.
    /// </summary>
    public string MakePDn()
    {
        return string.Format(@"None");
    }
    #pragma warning restore 1591
}
#pragma warning restore 1591
#endregion

	
	

}
