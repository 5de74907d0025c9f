/*
 * Models one pconsResolveCompleteRef XML element as an object with five fields of its own, all
 * assigned only in LoadFromXml and read through read-only properties. LoadFromXml copies each
 * known attribute into its field and routes unknown or unparsable attributes to xtraProperty. It
 * then walks the element's content and turns every nested element into a child object. WriteXml
 * reverses this: it emits the attributes only under WriteXmlOption.All and then hands the children
 * to childWriteXml. MakeRn rebuilds the relative name from token and systemId in the shape given
 * by the naming pattern in Meta, and MakePDn returns a fixed parent name.
 */
using System;
using System.Xml;
using System.Text.RegularExpressions;
using System.Security.Cryptography;

namespace Calranex.Aci {
public class PconsResolveCompleteRef : ManagedObject {

    public PconsResolveCompleteRef()
    {
    }
    

    /// <summary>
    /// Links the two objects both ways: the new object first records pMo as its parent, then pMo is
    /// given the new object. A null pMo ends in a NullReferenceException at the AddManagedObject
    /// call at the latest.
    /// </summary>
    public PconsResolveCompleteRef(ManagedObject pMo) 
    {
        this.SetParentManagedObject(pMo);
        pMo.AddManagedObject(this);
    }

    /// <summary>
    /// Overwrites dirtyMask0 with 15, the four lowest bits set, instead of OR-ing into it, so any
    /// earlier mask value is lost.
    /// </summary>
    public override void MarkDirty() {
        dirtyMask0 = FLD_MASK0;
    }
    
    private string childAction;
    private string lcOwn;
    private string modTs;
    private uint systemId;
    private ulong token;
    private const uint FLD_MASK0 = 15u;
    
    protected internal string  ChildAction {
        get { return childAction; }
    }
    
    public string  LcOwn {
        get { return lcOwn; }
    }
    
    public string  ModTs {
        get { return modTs; }
    }
    
    public uint  SystemId {
        get { return systemId; }
    }
    
    public ulong  Token {
        get { return token; }
    }
    
    /// <summary>
    /// The cast requires mo to be an AciBase; a null mo passes the cast and is added to child as a
    /// null entry.
    /// </summary>
    public void AddChild(ManagedObject mo)
    {
        child.Add((AciBase)mo);
    }
    
    public static string[] AccessPrivilege = {
        "admin", 
    };
    


    public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });

    public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { @"defaultValue", @"implicit", @"local", @"policy", @"replica", @"resolveOnBehalf" }, new string[] { "0-4294967295" });

    /// <summary>
    /// The pattern describes a four-digit year, a month from 01 to 12, a two-digit day, a 24-hour
    /// time with seconds, optional three-digit fractions and an optional +hh:mm offset.
    /// </summary>
    public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { @"defaultValue", @"never" }, new string[] { "0-4294967295" });

    public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });

    /// <summary>
    /// Status is the only ReadWrite property here; its pattern describes up to three
    /// comma-separated words taken from created, modified and deleted.
    /// </summary>
    public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {  }, new string[] { "0-4294967295" });

    /// <summary>
    /// SystemId and Token are the only Naming properties, and they are exactly the two placeholders
    /// in the naming pattern of Meta.
    /// </summary>
    public static readonly AciPropertyMeta SystemIdMeta = new AciPropertyMeta("SystemId", "systemId", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] {  }, new string[] { "0-4294967295" });

    public static readonly AciPropertyMeta TokenMeta = new AciPropertyMeta("Token", "token", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] {  }, new string[] { "0-4294967295" });

    public static readonly AciMoMeta Meta = new AciMoMeta("PconsResolveCompleteRef", "pconsResolveCompleteRef", "rcomp-{token}-{systemId}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] { "FaultCounts", "FaultInst", "HealthInst" }, new string[] { "admin" }, new AciPropertyMeta[] { DnMeta, LcOwnMeta, ModTsMeta, RnMeta, StatusMeta, SystemIdMeta, TokenMeta });
    
    public override void WriteXml(XmlWriter w, WriteXmlOption option=WriteXmlOption.All) {
        WriteXml(w, "pconsResolveCompleteRef", option);
    }
    
    public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option=WriteXmlOption.All) {
        // Under Dirty, an object that is not dirty writes nothing at all, and that includes its
        // children.
        if (option == WriteXmlOption.Dirty && !this.IsDirty()) {
            return;
        }
        
        w.WriteStartElement(localName);
        // Every attribute is guarded by option == All, so under any other option the element is
        // written bare and only childWriteXml can add content.
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("childAction", childAction);
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("dn", dn);
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("lcOwn", lcOwn);
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("modTs", modTs);
        }
        if (option == WriteXmlOption.All) {
            // When rn is empty and dn is not, rn is derived from dn. The balancing-group regex
            // strips everything up to the last slash that sits outside square brackets. So
            // pcons/rcomp-5-7 gives rcomp-5-7, and a/b-[c/d] gives b-[c/d]. A dn with no such
            // slash is written unchanged.
            w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("status", status);
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("systemId", XmlConvert.ToString(systemId));
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("token", XmlConvert.ToString(token));
        }
        childWriteXml(w, option);
        w.WriteEndElement();
    }
    
    public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
        // IsEmptyElement has to be captured before moving onto the attributes, because on an
        // attribute node it reports false; c then decides whether any content follows.
        bool c = r.IsEmptyElement;
        SetHandle(Acihandle);
        while (r.MoveToNextAttribute()) {
            // A failure affects only the current attribute: the field keeps whatever value it had
            // before, and the loop carries on with the next attribute.
            try {
                switch (r.Name) {
                    case "childAction":
                        childAction = r.Value;
                        break;
                    case "dn":
                        dn = r.Value;
                        break;
                    case "lcOwn":
                        lcOwn = r.Value;
                        break;
                    case "modTs":
                        modTs = r.Value;
                        break;
                    case "rn":
                        // The fallback can only use dn as it stands at this moment, so attribute
                        // order matters: an empty rn that comes before dn in the element stays
                        // empty.
                        rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                        break;
                    case "status":
                        status = r.Value;
                        break;
                    case "systemId":
                        // XmlConvert.ToUInt32 throws on text such as -1 or 4294967296, which
                        // leaves systemId at its earlier value.
                        systemId = XmlConvert.ToUInt32(r.Value);
                        break;
                    case "token":
                        token = XmlConvert.ToUInt64(r.Value);
                        break;
                    default:
                        // Keys are stored with the first character upper-cased; if this Add
                        // throws, the catch writes the same key through the indexer instead.
                        xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                        break;
                }
            } catch(Exception ex) {
                // Unparsable values are kept as extra properties rather than failing the whole
                // load.
                xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
            }
        }
        if (c) {
            return;
        }
        
        // Text, whitespace and comment nodes are skipped, and the loop returns at the first
        // EndElement it meets. Nested content must therefore be consumed by each child's own
        // LoadFromXml.
        while(r.Read()) {
            if (r.NodeType == XmlNodeType.EndElement) {
                return;
            }
            
            if (r.NodeType != XmlNodeType.Element) {
                continue;
            }
            
            // The element name picks the new object's type; the object is added to child before it
            // reads its own attributes and content with the same handle.
            AciBase child_AciBase = ClassFactory.CreateObject(r.Name);
            child.Add(child_AciBase);
            child_AciBase.LoadFromXml(r, Acihandle);
        }
    }
    
    public override string MakeRn() {
        // With token 5 and systemId 7 this returns rcomp-5-7; token comes first, matching the
        // order in the naming pattern of Meta.
        string retRn = string.Format("rcomp-{0}-{1}", (token).ToString(), (systemId).ToString());
        return retRn;
    }

    /// <summary>
    /// Always returns the fixed text pcons; string.Format with no placeholders returns it
    /// unchanged.
    /// </summary>
    public string MakePDn() {
        string pDn = "";
        pDn = string.Format("pcons");        
        return pDn;
    }

}

}
