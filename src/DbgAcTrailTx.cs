/*
 * Holds a snapshot of traffic counters (admitted and dropped, per interval and in total), source,
 * destination and transit node identifiers, collection timestamps and a path for one object that
 * can only be filled from XML. Static AciPropertyMeta entries describe each attribute, and the
 * AciMoMeta combines them with the naming template and child class names. LoadFromXml copies
 * attributes into private fields and builds child objects recursively through ClassFactory.
 * WriteXml emits those fields back as attributes and then the children. Callers read values only
 * through getter-only properties, so loading from XML is the way the fields change.
 */
#pragma warning disable 1591

namespace Calranex.Aci {



using System;
using System.Xml;
using System.Collections.Generic;

/// <summary>
/// No property has a setter and Meta marks the class output-only, so a newly constructed object
/// keeps the defaults (0 for counters, null for strings) until LoadFromXml runs.
/// </summary>
public class DbgAcTrailTx : ManagedObject
{
    //##class constants
    public static string[] AccessPrivilege = new string[]{"admin", "fabric-connectivity-mgmt", "fabric-connectivity-util", "fabric-equipment", "ops"};
    
    /// <summary>
    /// Each entry pairs the property name with its XML attribute name, its CLR type, an access type
    /// and a value range. The counters declare 0-4294967295 while their fields are ulong, and
    /// LoadFromXml parses any ulong without checking that range.
    /// </summary>
    public static readonly AciPropertyMeta AdmitBMeta = new AciPropertyMeta("AdmitB", "admitB", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[]{}, new string[]{"0-4294967295"});
    
    
    public static readonly AciPropertyMeta AdmitPMeta = new AciPropertyMeta("AdmitP", "admitP", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[]{}, new string[]{"0-4294967295"});
    
    
    public static readonly AciPropertyMeta AdmitTotBMeta = new AciPropertyMeta("AdmitTotB", "admitTotB", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[]{}, new string[]{"0-4294967295"});
    
    
    public static readonly AciPropertyMeta AdmitTotPMeta = new AciPropertyMeta("AdmitTotP", "admitTotP", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[]{}, new string[]{"0-4294967295"});
    
    
    public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{"0-4294967295"});
    
    
    public static readonly AciPropertyMeta DropBMeta = new AciPropertyMeta("DropB", "dropB", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[]{}, new string[]{"0-4294967295"});
    
    
    public static readonly AciPropertyMeta DropPMeta = new AciPropertyMeta("DropP", "dropP", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[]{}, new string[]{"0-4294967295"});
    
    
    public static readonly AciPropertyMeta DropTotBMeta = new AciPropertyMeta("DropTotB", "dropTotB", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[]{}, new string[]{"0-4294967295"});
    
    
    public static readonly AciPropertyMeta DropTotPMeta = new AciPropertyMeta("DropTotP", "dropTotP", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[]{}, new string[]{"0-4294967295"});
    
    
    /// <summary>
    /// Unlike the counters, node identifiers are strings limited to 1-16000 and may also take the
    /// named value "defaultValue". The "2" variants allow 0 as well.
    /// </summary>
    public static readonly AciPropertyMeta DstNodeIdMeta = new AciPropertyMeta("DstNodeId", "dstNodeId", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[]{"defaultValue"}, new string[]{"1-16000"});
    
    
    public static readonly AciPropertyMeta DstNodeId2Meta = new AciPropertyMeta("DstNodeId2", "dstNodeId2", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[]{"defaultValue"}, new string[]{"0-16000"});
    
    
    /// <summary>
    /// The pattern accepts YYYY-MM-DDThh:mm:ss with an optional three-digit fraction and an
    /// optional +hh:mm offset. The same pattern is used for LastCollTs and ModTs.
    /// </summary>
    public static readonly AciPropertyMeta FirstCollTsMeta = new AciPropertyMeta("FirstCollTs", "firstCollTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{}, new string[]{"0-4294967295"});
    
    
    public static readonly AciPropertyMeta LastCollTsMeta = new AciPropertyMeta("LastCollTs", "lastCollTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{}, new string[]{"0-4294967295"});
    
    
    /// <summary>
    /// LcOwn is read-only and restricted to the six listed names.
    /// </summary>
    public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[]{"0-4294967295"});
    
    
    public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{"defaultValue", "never"}, new string[]{"0-4294967295"});
    
    
    public static readonly AciPropertyMeta PathDnMeta = new AciPropertyMeta("PathDn", "pathDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, 0, 256, null, new string[]{}, new string[]{"0-4294967295"});
    
    
    /// <summary>
    /// PathType accepts only the listed names, which pair node and vpc endpoints in each
    /// combination plus "defaultValue".
    /// </summary>
    public static readonly AciPropertyMeta PathTypeMeta = new AciPropertyMeta("PathType", "pathType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[]{"defaultValue", "nodeToNode", "nodeToVpc", "vpcToNode", "vpcToVpc"}, new string[]{"0-4294967295"});
    
    
    public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{"0-4294967295"});
    
    
    /// <summary>
    /// SeqNo is the only 32-bit integer property, which is why LoadFromXml parses it with ToUInt32
    /// rather than ToUInt64.
    /// </summary>
    public static readonly AciPropertyMeta SeqNoMeta = new AciPropertyMeta("SeqNo", "seqNo", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[]{}, new string[]{"0-4294967295"});
    
    
    public static readonly AciPropertyMeta SrcNodeIdMeta = new AciPropertyMeta("SrcNodeId", "srcNodeId", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[]{"defaultValue"}, new string[]{"1-16000"});
    
    
    public static readonly AciPropertyMeta SrcNodeId2Meta = new AciPropertyMeta("SrcNodeId2", "srcNodeId2", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[]{"defaultValue"}, new string[]{"0-16000"});
    
    
    /// <summary>
    /// The pattern allows up to three comma-separated words from created, modified and deleted, for
    /// example "created,modified", and also the empty string.
    /// </summary>
    public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[]{}, new string[]{"0-4294967295"});
    
    
    /// <summary>
    /// This is the only property with Naming access, and its value fills the {transitNodeId} slot
    /// of the rn template in Meta and in MakeRn.
    /// </summary>
    public static readonly AciPropertyMeta TransitNodeIdMeta = new AciPropertyMeta("TransitNodeId", "transitNodeId", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[]{"defaultValue"}, new string[]{"1-16000"});
    
    
    
    //##class meta
    public static readonly AciMoMeta Meta = new AciMoMeta("DbgAcTrailTx", "dbgAcTrailTx", "trailTx-{transitNodeId}", _VersionMeta.Version102j,  AciMoMeta.AccessType.OutputOnly, new string[]{"DbgAcLinkS2TTx","DbgAcLinkT2DTx"}, new string[]{"admin", "fabric-connectivity-mgmt", "fabric-connectivity-util", "fabric-equipment", "ops"}, new AciPropertyMeta[]{AdmitBMeta,AdmitPMeta,AdmitTotBMeta,AdmitTotPMeta,DnMeta,DropBMeta,DropPMeta,DropTotBMeta,DropTotPMeta,DstNodeIdMeta,DstNodeId2Meta,FirstCollTsMeta,LastCollTsMeta,LcOwnMeta,ModTsMeta,PathDnMeta,PathTypeMeta,RnMeta,SeqNoMeta,SrcNodeIdMeta,SrcNodeId2Meta,StatusMeta,TransitNodeIdMeta});
    
    //##Read/Write Vars
    private ulong admitB;
    private ulong admitP;
    private ulong admitTotB;
    private ulong admitTotP;
    /// <summary>
    /// childAction has no entry in Meta's property list, yet LoadFromXml reads it and WriteXml
    /// writes it like the other attributes.
    /// </summary>
    private string childAction;
    private ulong dropB;
    private ulong dropP;
    private ulong dropTotB;
    private ulong dropTotP;
    private string dstNodeId;
    private string dstNodeId2;
    private string firstCollTs;
    private string lastCollTs;
    private string lcOwn;
    private string modTs;
    private string pathDn;
    private string pathType;
    private uint seqNo;
    private string srcNodeId;
    private string srcNodeId2;
    private string transitNodeId;
    /// <summary>
    /// Sets the lowest four bits, and MarkDirty copies it into dirtyMask0 as a whole.
    /// </summary>
    private const UInt32 FLD_MASK0 = 0xf;

    /// <summary>
    /// propertyIndex is a class-wide dictionary shared by all instances.
    /// </summary>
    private static Dictionary<string, int> propertyIndex;

    /// <summary>
    /// Leaves every field at its default and links to no parent.
    /// </summary>
    public DbgAcTrailTx() 
    {        
    }
    
    //Constructor for building object with parent
    public DbgAcTrailTx(ManagedObject pMo)
    {
        // The parent reference is set before the object is registered with the parent, so the link
        // runs both ways once the constructor returns.
        SetParentManagedObject(pMo);
        pMo.AddManagedObject(this);
    }

    //##Class Methods
    public override void MarkDirty() 
    {
        // Assigns rather than ORs, so any other bits previously set in dirtyMask0 are cleared.
        dirtyMask0 = FLD_MASK0;
    }

    //##Read-Only Props
    public ulong AdmitB { get { return admitB; } }

    public ulong AdmitP { get { return admitP; } }

    public ulong AdmitTotB { get { return admitTotB; } }

    public ulong AdmitTotP { get { return admitTotP; } }

    /// <summary>
    /// Unlike the other getters this one is protected internal, so code outside the assembly and
    /// outside derived classes cannot read it.
    /// </summary>
    protected internal string ChildAction { get { return childAction; } }

    public ulong DropB { get { return dropB; } }

    public ulong DropP { get { return dropP; } }

    public ulong DropTotB { get { return dropTotB; } }

    public ulong DropTotP { get { return dropTotP; } }

    public string DstNodeId { get { return dstNodeId; } }

    public string DstNodeId2 { get { return dstNodeId2; } }

    public string FirstCollTs { get { return firstCollTs; } }

    public string LastCollTs { get { return lastCollTs; } }

    public string LcOwn { get { return lcOwn; } }

    public string ModTs { get { return modTs; } }

    public string PathDn { get { return pathDn; } }

    public string PathType { get { return pathType; } }

    public uint SeqNo { get { return seqNo; } }

    public string SrcNodeId { get { return srcNodeId; } }

    public string SrcNodeId2 { get { return srcNodeId2; } }

    public string TransitNodeId { get { return transitNodeId; } }
    
    //##Child Methods
    public void AddChild(ManagedObject mo)
    {
        // The cast throws InvalidCastException for a ManagedObject that is not an AciBase. Unlike
        // the parent constructor, this sets no parent link on the child.
        child.Add((AciBase)mo);
    }

    //##Class functions
    public override void WriteXml(XmlWriter w, WriteXmlOption option=WriteXmlOption.All)
    {
        // Uses the same element name that Meta declares, so output written here can be read back
        // under that name.
        WriteXml(w, "dbgAcTrailTx", option);
    }

    public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option=WriteXmlOption.All)
    {
        // A clean object under the Dirty option writes nothing at all, not even an empty element,
        // and its children are skipped as well.
        if(option == WriteXmlOption.Dirty && !IsDirty()) {
            return;
        }
        w.WriteStartElement(localName);
        // Every attribute is guarded by the All option. Under Dirty (when dirty) or any other
        // option, only the bare element and its children are written.
        if(option == WriteXmlOption.All)
        {
            w.WriteAttributeString("admitB", XmlConvert.ToString(admitB));
        }
        if(option == WriteXmlOption.All)
        {
            w.WriteAttributeString("admitP", XmlConvert.ToString(admitP));
        }
        if(option == WriteXmlOption.All)
        {
            w.WriteAttributeString("admitTotB", XmlConvert.ToString(admitTotB));
        }
        if(option == WriteXmlOption.All)
        {
            w.WriteAttributeString("admitTotP", XmlConvert.ToString(admitTotP));
        }
        if(option == WriteXmlOption.All)
        {
            // A null string field is written as an attribute with an empty value, because
            // XmlWriter treats a null value as empty.
            w.WriteAttributeString("childAction", childAction);
        }
        if(option == WriteXmlOption.All)
        {
            w.WriteAttributeString("dn", dn);
        }
        if(option == WriteXmlOption.All)
        {
            w.WriteAttributeString("dropB", XmlConvert.ToString(dropB));
        }
        if(option == WriteXmlOption.All)
        {
            w.WriteAttributeString("dropP", XmlConvert.ToString(dropP));
        }
        if(option == WriteXmlOption.All)
        {
            w.WriteAttributeString("dropTotB", XmlConvert.ToString(dropTotB));
        }
        if(option == WriteXmlOption.All)
        {
            w.WriteAttributeString("dropTotP", XmlConvert.ToString(dropTotP));
        }
        if(option == WriteXmlOption.All)
        {
            w.WriteAttributeString("dstNodeId", dstNodeId);
        }
        if(option == WriteXmlOption.All)
        {
            w.WriteAttributeString("dstNodeId2", dstNodeId2);
        }
        if(option == WriteXmlOption.All)
        {
            w.WriteAttributeString("firstCollTs", firstCollTs);
        }
        if(option == WriteXmlOption.All)
        {
            w.WriteAttributeString("lastCollTs", lastCollTs);
        }
        if(option == WriteXmlOption.All)
        {
            w.WriteAttributeString("lcOwn", lcOwn);
        }
        if(option == WriteXmlOption.All)
        {
            w.WriteAttributeString("modTs", modTs);
        }
        if(option == WriteXmlOption.All)
        {
            w.WriteAttributeString("pathDn", pathDn);
        }
        if(option == WriteXmlOption.All)
        {
            w.WriteAttributeString("pathType", pathType);
        }
        if(option == WriteXmlOption.All)
        {
            // When rn is unset but dn is known, the regex removes everything up to the last '/'
            // that sits outside square brackets. For example, "a/b/rn-[p/q]" first tries the '/'
            // inside the brackets, where depth d is unbalanced, then backtracks to "a/b/" and
            // yields "rn-[p/q]".
            w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
        }
        if(option == WriteXmlOption.All)
        {
            w.WriteAttributeString("seqNo", XmlConvert.ToString(seqNo));
        }
        if(option == WriteXmlOption.All)
        {
            w.WriteAttributeString("srcNodeId", srcNodeId);
        }
        if(option == WriteXmlOption.All)
        {
            w.WriteAttributeString("srcNodeId2", srcNodeId2);
        }
        if(option == WriteXmlOption.All)
        {
            // status is not declared in this class, but it is written alongside the local fields.
            w.WriteAttributeString("status", status);
        }
        if(option == WriteXmlOption.All)
        {
            w.WriteAttributeString("transitNodeId", transitNodeId);
        }
        // Children are written inside this element, after all its attributes and before the end
        // tag.
        childWriteXml(w, option);
        w.WriteEndElement();
    }

    public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
    {
        // This must be read while the reader is still on the element. After MoveToNextAttribute
        // the reader sits on an attribute, where IsEmptyElement no longer describes the element.
        bool skipRead = r.IsEmptyElement;
        SetHandle(Acihandle);
        // Each attribute is handled on its own. A failure on one attribute is caught and does not
        // stop the attributes that follow.
        while(r.MoveToNextAttribute()) {
            try {
                switch(r.Name) {
                    case "admitB":
                        // XmlConvert throws on text that is not a number or that exceeds ulong.
                        // The catch below then keeps the raw text in xtraProperty, and the field
                        // keeps its previous value.
                        admitB = XmlConvert.ToUInt64(r.Value);
                        break;
                    case "admitP":
                        admitP = XmlConvert.ToUInt64(r.Value);
                        break;
                    case "admitTotB":
                        admitTotB = XmlConvert.ToUInt64(r.Value);
                        break;
                    case "admitTotP":
                        admitTotP = XmlConvert.ToUInt64(r.Value);
                        break;
                    case "childAction":
                        childAction = r.Value;
                        break;
                    case "dn":
                        dn = r.Value;
                        break;
                    case "dropB":
                        dropB = XmlConvert.ToUInt64(r.Value);
                        break;
                    case "dropP":
                        dropP = XmlConvert.ToUInt64(r.Value);
                        break;
                    case "dropTotB":
                        dropTotB = XmlConvert.ToUInt64(r.Value);
                        break;
                    case "dropTotP":
                        dropTotP = XmlConvert.ToUInt64(r.Value);
                        break;
                    case "dstNodeId":
                        dstNodeId = r.Value;
                        break;
                    case "dstNodeId2":
                        dstNodeId2 = r.Value;
                        break;
                    case "firstCollTs":
                        firstCollTs = r.Value;
                        break;
                    case "lastCollTs":
                        lastCollTs = r.Value;
                        break;
                    case "lcOwn":
                        lcOwn = r.Value;
                        break;
                    case "modTs":
                        modTs = r.Value;
                        break;
                    case "pathDn":
                        pathDn = r.Value;
                        break;
                    case "pathType":
                        pathType = r.Value;
                        break;
                    case "rn":
                        // The fallback uses whatever dn holds at this point, so it sees the new dn
                        // only if the dn attribute came before rn in the element. An empty rn with
                        // no dn is stored as the empty string.
                        rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                        break;
                    case "seqNo":
                        // A value above 4294967295 overflows ToUInt32, so seqNo stays unchanged
                        // and the text goes to xtraProperty.
                        seqNo = XmlConvert.ToUInt32(r.Value);
                        break;
                    case "srcNodeId":
                        srcNodeId = r.Value;
                        break;
                    case "srcNodeId2":
                        srcNodeId2 = r.Value;
                        break;
                    case "status":
                        status = r.Value;
                        break;
                    case "transitNodeId":
                        transitNodeId = r.Value;
                        break;
                    default:
                        // Unknown attributes are kept under their name with the first character
                        // uppercased. Add throws on a key that is already present, and the catch
                        // then overwrites that entry, so the last value wins.
                        xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                        break;
                }
            } catch {
                // The indexer is used here so that it never throws on an existing key, whether the
                // exception came from parsing or from a duplicate Add.
                xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
            }
        }
        // For a self-closing element the reader is left on the element itself, because there is no
        // content or end tag to consume.
        if(skipRead) return;
        while(r.Read()) {
            // Returning here leaves the reader on this element's end tag, so a caller's own Read
            // loop continues with the next sibling.
            if(r.NodeType == XmlNodeType.EndElement) return;
            // Text, whitespace, comments and other non-element nodes between children are ignored.
            if(r.NodeType != XmlNodeType.Element) continue;

            // The element name picks the class to create. The child is added before it loads, and
            // its own LoadFromXml must leave the reader on its end tag so that the next Read
            // reaches the following sibling.
            AciBase aciBase = ClassFactory.CreateObject(r.Name);
            child.Add(aciBase);
            aciBase.LoadFromXml(r, Acihandle);
        }
    }

    public override string MakeRn()
    {
        // Builds the name from the naming property, so a transitNodeId of "101" gives
        // "trailTx-101", and a null value gives just "trailTx-".
        return string.Format("trailTx-{0}", transitNodeId);
    }

    public string MakePDn()
    {
        // String.Format with no placeholders returns the literal unchanged, so the result is
        // always "None" and does not depend on any field.
        return string.Format("None");
    }

}
}//namespace
#pragma warning restore 1591
