/*
 * Maps three managed-object types to and from XML elements. Reading walks an element's attributes
 * into fields, keeps attributes it does not recognise in the inherited xtraProperty, then creates
 * and loads each nested element as a child through ClassFactory. Writing either emits every
 * attribute or, in Dirty mode, only those whose bit is set in the inherited dirtyMask0. Property
 * setters validate the new value first and then set that property's bit. In each writer, bits 0 to
 * 3 stand for dn, rn, status and the extra attributes, and bits from 4 up stand for the type's own
 * writable fields.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Text.RegularExpressions;
using System.Xml;
using System.Linq;

namespace Calranex.Aci
{
// <summary>
// Privilege: admin
// </summary>
public class TestinfralabBudget : ManagedObject
{
public TestinfralabBudget() : base() { }
/// <summary>
/// Links both ways: it records pMo as the parent, then registers itself in pMo's collection, so the
/// object is already attached when the call returns.
/// </summary>
public TestinfralabBudget(ManagedObject pMo) 
{
        SetParentManagedObject(pMo);
        pMo.AddManagedObject(this);
}


/// <summary>
/// Sets every bit in FLD_MASK0, so the next Dirty-mode write emits every field that a bit guards,
/// as it would for a newly created object.
/// </summary>
public override void MarkDirty()
{
    dirtyMask0 =FLD_MASK0;
}
private string childAction;
protected internal string ChildAction{ get { return childAction; } }
private string lcOwn;
public string LcOwn{ get { return lcOwn; } }
private string modTs;
public string ModTs{ get { return modTs; } }
/// <summary>
/// Bit 4 of dirtyMask0; WriteXml tests the same bit as (1&lt;&lt;4) before writing skHigh.
/// </summary>
private const uint FLD_MASK0_SKHIGH = 0x1<<4;
private string skHigh;
/// <summary>
/// The pattern accepts only the exact text defaultValue. RegularExpressionAttribute treats null and
/// the empty string as valid, so both pass the setter.
/// </summary>
[RegularExpression(@"^(defaultValue)$")]
public string SkHigh 
{ 
    get 
    { 
        return skHigh;
    } 
    set 
    {
        // ValidateProperty throws a ValidationException for a value the pattern rejects. This
        // happens before the dirty bit and the field change, so a rejected value leaves both
        // untouched.
        Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "SkHigh" }); 
        dirtyMask0|= FLD_MASK0_SKHIGH;
        skHigh=value;
    }
}
/// <summary>
/// Bit 5 of dirtyMask0, tested as (1&lt;&lt;5) by WriteXml before writing skLow.
/// </summary>
private const uint FLD_MASK0_SKLOW = 0x1<<5;
private string skLow;
[RegularExpression(@"^(defaultValue)$")]
public string SkLow 
{ 
    get 
    { 
        return skLow;
    } 
    set 
    {
        Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "SkLow" }); 
        dirtyMask0|= FLD_MASK0_SKLOW;
        skLow=value;
    }
}
/// <summary>
/// Bit 6 of dirtyMask0, tested as (1&lt;&lt;6) by WriteXml before writing totAmt.
/// </summary>
private const uint FLD_MASK0_TOTAMT = 0x1<<6;
private string totAmt;
[RegularExpression(@"^(defaultValue)$")]
public string TotAmt 
{ 
    get 
    { 
        return totAmt;
    } 
    set 
    {
        Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "TotAmt" }); 
        dirtyMask0|= FLD_MASK0_TOTAMT;
        totAmt=value;
    }
}
private ushort uid;
public ushort Uid{ get { return uid; } }
/// <summary>
/// 0xF covers bits 0 to 3 (dn, rn, status, extras); adding bits 4, 5 and 6 gives 0x7F, the value
/// MarkDirty assigns.
/// </summary>
private const uint FLD_MASK0 = 0xF
                                     | FLD_MASK0_SKHIGH
                                     | FLD_MASK0_SKLOW
                                     | FLD_MASK0_TOTAMT
                                     ;
#region "Containing Classes"
public void AddChild(ManagedObject mo)
{
  child.Add(mo);
}
#endregion
/// <summary>
/// Uses testinfralabBudget as the element name; the overload below lets a caller choose another
/// name.
/// </summary>
public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
{
    WriteXml(w, "testinfralabBudget", option);
}

public override void WriteXml(XmlWriter w,string localName,  WriteXmlOption option = WriteXmlOption.All)
{
    // In Dirty mode a clean object writes nothing, and because the return comes before
    // childWriteXml, none of its children are written either.
    if (option== WriteXmlOption.Dirty && !IsDirty())
        return;
    w.WriteStartElement(localName);
    // childAction, lcOwn and modTs have no dirty bit and no setter, so only a full write emits
    // them.
    if (option == WriteXmlOption.All) w.WriteAttributeString("childAction", childAction);
    if (option != WriteXmlOption.Dirty || (dirtyMask0 & 1) != 0) w.WriteAttributeString("dn", dn);
    if (option == WriteXmlOption.All) w.WriteAttributeString("lcOwn", lcOwn);
    if (option == WriteXmlOption.All) w.WriteAttributeString("modTs", modTs);
    // When rn is empty but dn is set, rn is taken from dn by cutting everything up to the last
    // slash outside square brackets. The balancing group d counts open brackets and the
    // conditional rejects a cut while one is open. For uni/tn-a/ap-[x/y] this yields ap-[x/y], not
    // y].
    if (option != WriteXmlOption.Dirty || (dirtyMask0 & (1<<1)) != 0) w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
    if (option != WriteXmlOption.Dirty || (dirtyMask0 & (1<<4)) != 0) w.WriteAttributeString("skHigh", skHigh);
    if (option != WriteXmlOption.Dirty || (dirtyMask0 & (1<<5)) != 0) w.WriteAttributeString("skLow", skLow);
    if (option != WriteXmlOption.Dirty || (dirtyMask0 & (1<<2)) != 0) w.WriteAttributeString("status", status);
    if (option != WriteXmlOption.Dirty || (dirtyMask0 & (1<<6)) != 0) w.WriteAttributeString("totAmt", totAmt);
    // If the uid text failed to parse on load, its raw value sits in xtraProperty under Uid and
    // the loop below writes it, so skipping here keeps the attribute from being written twice.
    if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid")) w.WriteAttributeString("uid", XmlConvert.ToString(uid));

    // Bit 3 guards all extra attributes together; under any option other than Dirty they are
    // always written.
    if (option != WriteXmlOption.Dirty || (dirtyMask0 & (1<<3)) != 0)
    {
        // Keys were stored with an upper-case first character on load and are turned back to lower
        // case here, so the attribute name written matches the one that was read.
        foreach (string prop in xtraProperty.Keys)
            w.WriteAttributeString(Utils.FirstCharLower(prop), xtraProperty[prop]);
    }
    // Children are written inside this element, after its attributes, with the same option.
    childWriteXml(w, option);
    w.WriteEndElement();
}
public override void LoadFromXml(XmlReader r, AciHandle Acihandle=null)
{
    // IsEmptyElement is only true while the reader sits on the element node, so it must be read
    // before MoveToNextAttribute moves onto the attributes.
    bool empty = r.IsEmptyElement;
    SetHandle(Acihandle);
    while (r.MoveToNextAttribute())
    {
        try
        {
            switch (r.Name)
            {
            case "childAction": childAction = r.Value; break;
            case "dn": dn = r.Value; break;
            case "lcOwn": lcOwn = r.Value; break;
            case "modTs": modTs = r.Value; break;
            // The fallback to dn only works if the dn attribute came earlier in the element; if rn
            // comes first, dn is still empty and the empty rn is kept.
            case "rn": rn = (string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn)) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value; break;
            case "skHigh": skHigh = r.Value; break;
            case "skLow": skLow = r.Value; break;
            case "status": status = r.Value; break;
            case "totAmt": totAmt = r.Value; break;
            // A value that is not a number, or is above 65535 such as 70000, throws inside
            // XmlConvert. The catch below then stores the raw text under Uid, and the uid field
            // keeps its previous value.
            case "uid": uid = XmlConvert.ToUInt16(r.Value); break;
            default:
                {
                    // Attributes this class does not know are kept, so a later write can send them
                    // back.
                    xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                    break;
                }
            }
        }
        catch
        {
            // Any value that fails to parse ends up here.
            xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
        }
    }

    // A self-closing element has no child nodes; reading on would step into the parent's content.
    if (empty)
        return;
    // The loop ends at this element's end tag. A non-empty child consumes its subtree up to its
    // own end tag, so the next Read moves past that child.
    while (r.Read())
    {
        if (r.NodeType == XmlNodeType.EndElement)
            break;
        // Text, whitespace and comments between children are skipped; only element nodes become
        // child objects.
        if (r.NodeType != XmlNodeType.Element) {
            continue;
        }
            // The element name picks the class. The child is added to the collection before it
            // loads, and the same handle is passed down so the whole tree shares it.
            AciBase iChild= ClassFactory.CreateObject(r.Name);
            child.Add(iChild);
            iChild.LoadFromXml(r,Acihandle);
    }
}

public string MakePDn()
{
    // String.Format with no arguments returns the format text unchanged, so this always yields the
    // literal None.
    return String.Format("None");
}

public static string[] AccessPrivilege = new string[] {
    "admin", 
};
/// <summary>
/// dn and rn carry 0 and 256 in the two positions that are null for every other property, and both
/// are marked ReadOnly.
/// </summary>
public static readonly new AciPropertyMeta DnMeta= new AciPropertyMeta("Dn", "dn",typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,(uint)0, 256,null, new string[] {},  new string[] {"0-4294967295" });
public static readonly new AciPropertyMeta LcOwnMeta= new AciPropertyMeta("LcOwn", "lcOwn",typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null, null,null, new string[] {"defaultValue","implicit","local","policy","replica","resolveOnBehalf" },  new string[] {"0-4294967295" });
/// <summary>
/// The pattern describes a timestamp of the form year-month-dayThour:minute:second, with an
/// optional three-digit fraction and an optional offset that can only begin with a plus sign.
/// </summary>
public static readonly new AciPropertyMeta ModTsMeta= new AciPropertyMeta("ModTs", "modTs",typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null, null,@"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue","never" },  new string[] {"0-4294967295" });
public static readonly new AciPropertyMeta RnMeta= new AciPropertyMeta("Rn", "rn",typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,(uint)0, 256,null, new string[] {},  new string[] {"0-4294967295" });
public static readonly new AciPropertyMeta SkHighMeta= new AciPropertyMeta("SkHigh", "skHigh",typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadWrite,null, null,null, new string[] {"defaultValue" },  new string[] {"0-4294967295" });
public static readonly new AciPropertyMeta SkLowMeta= new AciPropertyMeta("SkLow", "skLow",typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadWrite,null, null,null, new string[] {"defaultValue" },  new string[] {"0-4294967295" });
/// <summary>
/// Allows up to three of created, modified and deleted joined by commas, for example
/// created,modified; the pattern has no anchors.
/// </summary>
public static readonly new AciPropertyMeta StatusMeta= new AciPropertyMeta("Status", "status",typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadWrite,null, null,@"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {},  new string[] {"0-4294967295" });
public static readonly new AciPropertyMeta TotAmtMeta= new AciPropertyMeta("TotAmt", "totAmt",typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadWrite,null, null,null, new string[] {"defaultValue" },  new string[] {"0-4294967295" });
public static readonly new AciPropertyMeta UidMeta= new AciPropertyMeta("Uid", "uid",typeof(ushort),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null, null,null, new string[] {},  new string[] {"0-4294967295" });

/// <summary>
/// The naming format here is the fixed text budget, with no property in it, and the list of allowed
/// child classes is empty.
/// </summary>
public static readonly new  AciMoMeta Meta = new AciMoMeta("TestinfralabBudget", "testinfralabBudget", "budget", _VersionMeta.Version102j,AciMoMeta.AccessType.InputOutput, new string[] {}, new string[] {"admin"},new AciPropertyMeta[] {DnMeta,LcOwnMeta,ModTsMeta,RnMeta,SkHighMeta,SkLowMeta,StatusMeta,TotAmtMeta,UidMeta});

}

// <summary>
// Privilege: admin
// </summary>
public class TestinfralabCont : ManagedObject
{
public TestinfralabCont() : base() { }
/// <summary>
/// As in the budget type, the parent is set first and then this object adds itself to the parent's
/// collection.
/// </summary>
public TestinfralabCont(ManagedObject pMo) 
{
        SetParentManagedObject(pMo);
        pMo.AddManagedObject(this);
}


/// <summary>
/// FLD_MASK0 here is 0x3F: bits 0 to 3 plus id (bit 4) and name (bit 5).
/// </summary>
public override void MarkDirty()
{
    dirtyMask0 =FLD_MASK0;
}
private string childAction;
protected internal string ChildAction{ get { return childAction; } }
private const uint FLD_MASK0_ID = 0x1<<4;
private ulong id;
/// <summary>
/// Id has no validation attribute; any ulong is accepted and only bit 4 is set.
/// </summary>
public ulong Id 
{ 
    get 
    { 
        return id;
    } 
    set 
    {
        dirtyMask0|= FLD_MASK0_ID;
        id=value;
    }
}
private string lcOwn;
public string LcOwn{ get { return lcOwn; } }
private string modTs;
public string ModTs{ get { return modTs; } }
private const uint FLD_MASK0_NAME = 0x1<<5;
private string name;
/// <summary>
/// The name must be 1 to 16 letters, digits, hyphens, dots, colons or underscores. An empty string
/// still passes, because RegularExpressionAttribute does not check empty values.
/// </summary>
[RegularExpression(@"^[\-\.:_a-zA-Z0-9]{1,16}$")]
public string Name 
{ 
    get 
    { 
        return name;
    } 
    set 
    {
        // Validation runs before the dirty bit is set, so a name that fails leaves the object
        // unchanged and throws ValidationException.
        Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "Name" }); 
        dirtyMask0|= FLD_MASK0_NAME;
        name=value;
    }
}
private ushort uid;
public ushort Uid{ get { return uid; } }
private const uint FLD_MASK0 = 0xF
                                     | FLD_MASK0_ID
                                     | FLD_MASK0_NAME
                                     ;
#region "Containing Classes"
public void AddChild(ManagedObject mo)
{
  child.Add(mo);
}
#endregion
public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
{
    WriteXml(w, "testinfralabCont", option);
}

public override void WriteXml(XmlWriter w,string localName,  WriteXmlOption option = WriteXmlOption.All)
{
    if (option== WriteXmlOption.Dirty && !IsDirty())
        return;
    w.WriteStartElement(localName);
    if (option == WriteXmlOption.All) w.WriteAttributeString("childAction", childAction);
    if (option != WriteXmlOption.Dirty || (dirtyMask0 & 1) != 0) w.WriteAttributeString("dn", dn);
    // If the id text failed to parse on load, it sits in xtraProperty under Id and is written by
    // the extras loop instead, so it is skipped here.
    if ((option != WriteXmlOption.Dirty || (dirtyMask0 & (1<<4)) != 0) && !xtraProperty.ContainsKey("Id")) w.WriteAttributeString("id", XmlConvert.ToString(id));
    if (option == WriteXmlOption.All) w.WriteAttributeString("lcOwn", lcOwn);
    if (option == WriteXmlOption.All) w.WriteAttributeString("modTs", modTs);
    if (option != WriteXmlOption.Dirty || (dirtyMask0 & (1<<5)) != 0) w.WriteAttributeString("name", name);
    if (option != WriteXmlOption.Dirty || (dirtyMask0 & (1<<1)) != 0) w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
    if (option != WriteXmlOption.Dirty || (dirtyMask0 & (1<<2)) != 0) w.WriteAttributeString("status", status);
    if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid")) w.WriteAttributeString("uid", XmlConvert.ToString(uid));

    if (option != WriteXmlOption.Dirty || (dirtyMask0 & (1<<3)) != 0)
    {
        foreach (string prop in xtraProperty.Keys)
            w.WriteAttributeString(Utils.FirstCharLower(prop), xtraProperty[prop]);
    }
    childWriteXml(w, option);
    w.WriteEndElement();
}
public override void LoadFromXml(XmlReader r, AciHandle Acihandle=null)
{
    bool empty = r.IsEmptyElement;
    SetHandle(Acihandle);
    while (r.MoveToNextAttribute())
    {
        try
        {
            switch (r.Name)
            {
            case "childAction": childAction = r.Value; break;
            case "dn": dn = r.Value; break;
            // A negative value, a non-number or a value beyond the ulong range throws here, and
            // the raw text is kept in xtraProperty under Id.
            case "id": id = XmlConvert.ToUInt64(r.Value); break;
            case "lcOwn": lcOwn = r.Value; break;
            case "modTs": modTs = r.Value; break;
            case "name": name = r.Value; break;
            case "rn": rn = (string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn)) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value; break;
            case "status": status = r.Value; break;
            case "uid": uid = XmlConvert.ToUInt16(r.Value); break;
            default:
                {
                    xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                    break;
                }
            }
        }
        catch
        {
            // The indexer overwrites any existing entry for this name, where the Add in the
            // default branch would not.
            xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
        }
    }

    if (empty)
        return;
    while (r.Read())
    {
        if (r.NodeType == XmlNodeType.EndElement)
            break;
        if (r.NodeType != XmlNodeType.Element) {
            continue;
        }
            AciBase iChild= ClassFactory.CreateObject(r.Name);
            child.Add(iChild);
            iChild.LoadFromXml(r,Acihandle);
    }
}    public override string MakeRn()
        {
            // The relative name comes from name alone: name lab1 gives testInfraLab-lab1, and a
            // null name gives testInfraLab- because String.Format writes null as nothing.
            return String.Format("testInfraLab-{0}",name);
        }

public string MakePDn()
{
    // Always returns the fixed text synthuni, whatever the object holds.
    return String.Format("synthuni");
}

public static string[] AccessPrivilege = new string[] {
    "admin", 
};
public static readonly new AciPropertyMeta DnMeta= new AciPropertyMeta("Dn", "dn",typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,(uint)0, 256,null, new string[] {},  new string[] {"0-4294967295" });
public static readonly new AciPropertyMeta IdMeta= new AciPropertyMeta("Id", "id",typeof(ulong),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadWrite,null, null,null, new string[] {},  new string[] {"0-4294967295" });
public static readonly new AciPropertyMeta LcOwnMeta= new AciPropertyMeta("LcOwn", "lcOwn",typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null, null,null, new string[] {"defaultValue","implicit","local","policy","replica","resolveOnBehalf" },  new string[] {"0-4294967295" });
public static readonly new AciPropertyMeta ModTsMeta= new AciPropertyMeta("ModTs", "modTs",typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null, null,@"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue","never" },  new string[] {"0-4294967295" });
/// <summary>
/// Name is the naming property, and its pattern is the same one that the setter's attribute
/// applies.
/// </summary>
public static readonly new AciPropertyMeta NameMeta= new AciPropertyMeta("Name", "name",typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.Naming,null, null,@"[\-\.:_a-zA-Z0-9]{1,16}", new string[] {},  new string[] {"0-4294967295" });
public static readonly new AciPropertyMeta RnMeta= new AciPropertyMeta("Rn", "rn",typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,(uint)0, 256,null, new string[] {},  new string[] {"0-4294967295" });
public static readonly new AciPropertyMeta StatusMeta= new AciPropertyMeta("Status", "status",typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadWrite,null, null,@"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {},  new string[] {"0-4294967295" });
public static readonly new AciPropertyMeta UidMeta= new AciPropertyMeta("Uid", "uid",typeof(ushort),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null, null,null, new string[] {},  new string[] {"0-4294967295" });

/// <summary>
/// The naming format testInfraLab-{name} matches what MakeRn builds. The listed child classes
/// include TestinfralabBudget and TestinfralabFreebies.
/// </summary>
public static readonly new  AciMoMeta Meta = new AciMoMeta("TestinfralabCont", "testinfralabCont", "testInfraLab-{name}", _VersionMeta.Version102j,AciMoMeta.AccessType.InputOutput, new string[] {"FaultCounts","HealthInst","TestinfralabBudget","TestinfralabFreebies","TestinfralabSnackC","TestinfralabSnackP"}, new string[] {"admin"},new AciPropertyMeta[] {DnMeta,IdMeta,LcOwnMeta,ModTsMeta,NameMeta,RnMeta,StatusMeta,UidMeta});

}

// <summary>
// Privilege: admin
// </summary>
public class TestinfralabFreebies : ManagedObject
{
public TestinfralabFreebies() : base() { }
public TestinfralabFreebies(ManagedObject pMo) 
{
        SetParentManagedObject(pMo);
        pMo.AddManagedObject(this);
}


/// <summary>
/// FLD_MASK0 is only 0xF here, and WriteXml tests no bit of dirtyMask0 for this type.
/// </summary>
public override void MarkDirty()
{
    dirtyMask0 =FLD_MASK0;
}
private string category;
/// <summary>
/// Category, lcOwn, modTs and skBdgt have getters only, so their values can only come from
/// LoadFromXml.
/// </summary>
public string Category{ get { return category; } }
private string childAction;
protected internal string ChildAction{ get { return childAction; } }
private string lcOwn;
public string LcOwn{ get { return lcOwn; } }
private string modTs;
public string ModTs{ get { return modTs; } }
private string skBdgt;
public string SkBdgt{ get { return skBdgt; } }
/// <summary>
/// No field of this type has a setter that sets a dirty bit, so the mask holds only the four shared
/// bits.
/// </summary>
private const uint FLD_MASK0 = 0xF;
#region "Containing Classes"
public void AddChild(ManagedObject mo)
{
  child.Add(mo);
}
#endregion
public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
{
    WriteXml(w, "testinfralabFreebies", option);
}

public override void WriteXml(XmlWriter w,string localName,  WriteXmlOption option = WriteXmlOption.All)
{
    // In Dirty mode a dirty object writes just its start and end tags and its children, because
    // every attribute below requires All.
    if (option== WriteXmlOption.Dirty && !IsDirty())
        return;
    w.WriteStartElement(localName);
    if (option == WriteXmlOption.All) w.WriteAttributeString("category", category);
    if (option == WriteXmlOption.All) w.WriteAttributeString("childAction", childAction);
    if (option == WriteXmlOption.All) w.WriteAttributeString("dn", dn);
    if (option == WriteXmlOption.All) w.WriteAttributeString("lcOwn", lcOwn);
    if (option == WriteXmlOption.All) w.WriteAttributeString("modTs", modTs);
    // Uses the same dn-based fallback for rn as the other writers, but only in a full write.
    if (option == WriteXmlOption.All) w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
    if (option == WriteXmlOption.All) w.WriteAttributeString("skBdgt", skBdgt);
    // This writer emits no entries from xtraProperty, so attributes kept there on load are not
    // written back by this type.
    if (option == WriteXmlOption.All) w.WriteAttributeString("status", status);

    childWriteXml(w, option);
    w.WriteEndElement();
}
public override void LoadFromXml(XmlReader r, AciHandle Acihandle=null)
{
    bool empty = r.IsEmptyElement;
    SetHandle(Acihandle);
    while (r.MoveToNextAttribute())
    {
        try
        {
            switch (r.Name)
            {
            case "category": category = r.Value; break;
            case "childAction": childAction = r.Value; break;
            case "dn": dn = r.Value; break;
            case "lcOwn": lcOwn = r.Value; break;
            case "modTs": modTs = r.Value; break;
            case "rn": rn = (string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn)) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value; break;
            case "skBdgt": skBdgt = r.Value; break;
            case "status": status = r.Value; break;
            default:
                {
                    // Unknown attributes are stored with an upper-case first character, as in the
                    // other loaders.
                    xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                    break;
                }
            }
        }
        catch
        {
            xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
        }
    }

    if (empty)
        return;
    while (r.Read())
    {
        if (r.NodeType == XmlNodeType.EndElement)
            break;
        if (r.NodeType != XmlNodeType.Element) {
            continue;
        }
            // Child creation follows the same steps as the other loaders: the class is chosen by
            // element name, the child is added, then it loads with the same handle.
            AciBase iChild= ClassFactory.CreateObject(r.Name);
            child.Add(iChild);
            iChild.LoadFromXml(r,Acihandle);
    }
}    public override string MakeRn()
        {
            // category junk gives freebies-junk, matching the freebies-{category} format in Meta.
            return String.Format("freebies-{0}",category);
        }

public string MakePDn()
{
    // Returns the literal None, the same as the budget type.
    return String.Format("None");
}

public static string[] AccessPrivilege = new string[] {
    "admin", 
};
/// <summary>
/// Category is the naming property; the listed values are balanced, defaultValue, healthy and junk.
/// </summary>
public static readonly new AciPropertyMeta CategoryMeta= new AciPropertyMeta("Category", "category",typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.Naming,null, null,null, new string[] {"balanced","defaultValue","healthy","junk" },  new string[] {"0-4294967295" });
public static readonly new AciPropertyMeta DnMeta= new AciPropertyMeta("Dn", "dn",typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,(uint)0, 256,null, new string[] {},  new string[] {"0-4294967295" });
public static readonly new AciPropertyMeta LcOwnMeta= new AciPropertyMeta("LcOwn", "lcOwn",typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null, null,null, new string[] {"defaultValue","implicit","local","policy","replica","resolveOnBehalf" },  new string[] {"0-4294967295" });
public static readonly new AciPropertyMeta ModTsMeta= new AciPropertyMeta("ModTs", "modTs",typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null, null,@"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue","never" },  new string[] {"0-4294967295" });
public static readonly new AciPropertyMeta RnMeta= new AciPropertyMeta("Rn", "rn",typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,(uint)0, 256,null, new string[] {},  new string[] {"0-4294967295" });
public static readonly new AciPropertyMeta SkBdgtMeta= new AciPropertyMeta("SkBdgt", "skBdgt",typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null, null,null, new string[] {"defaultValue" },  new string[] {"0-4294967295" });
public static readonly new AciPropertyMeta StatusMeta= new AciPropertyMeta("Status", "status",typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadWrite,null, null,@"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {},  new string[] {"0-4294967295" });

/// <summary>
/// Access is OutputOnly, and every property except status is ReadOnly, which fits a type whose
/// fields are filled only by LoadFromXml.
/// </summary>
public static readonly new  AciMoMeta Meta = new AciMoMeta("TestinfralabFreebies", "testinfralabFreebies", "freebies-{category}", _VersionMeta.Version102j,AciMoMeta.AccessType.OutputOnly, new string[] {"FaultCounts","FaultInst","HealthInst","TestinfralabRsSnacks"}, new string[] {"admin"},new AciPropertyMeta[] {CategoryMeta,DnMeta,LcOwnMeta,ModTsMeta,RnMeta,SkBdgtMeta,StatusMeta});

}

}
