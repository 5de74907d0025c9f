/*
 * Models an output-only record that refers to another object by tDn and is named
 * "rtmcgrp2Leaf-[tDn]" under its parent. Data comes in through LoadFromXml, which reads the
 * attributes first and then builds nested elements as children through ClassFactory. WriteXml
 * sends the same attributes and children back out. Both paths take an empty rn from the dn. The
 * static property metas, with their formats and allowed values, are gathered into Meta for the
 * shared ManagedObject code.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using System.Xml;
using System.Xml.XPath;

namespace Calranex.Aci
{
///<summary>
///Definition information for the dn class.
///</summary>
///<remarks>
///Used to reference another managed object by model-derived DN (distinguished name).
///See the DN property for details.
///</remarks>
public class CoopRtMcgrp2Leaf : ManagedObject
{
    
    /// <summary>
    /// LoadFromXml fills these fields. Apart from tDn, which a constructor can set, nothing else
    /// writes them.
    /// </summary>
    private string childAction;
    private string modTs;
    private string tCl;
    private string tDn;
    
    /// <summary>
    /// Has bits 0 through 3 set, and MarkDirty copies all of them into dirtyMask0.
    /// </summary>
    private const uint FLD_MASK0 = 0xF;
    private static Dictionary<string, int> propertyIndex;
    public CoopRtMcgrp2Leaf()
    {
        
    }
    
    
    /// <summary>
    /// Sets pMo as parent and registers this object in pMo's children, so both sides see the link.
    /// </summary>
    public CoopRtMcgrp2Leaf(ManagedObject pMo)
    {
        SetParentManagedObject(pMo);
        pMo.AddManagedObject(this);
    }
    
    
    /// <summary>
    /// Same as above, and also stores the naming value that MakeRn puts between the brackets.
    /// </summary>
    public CoopRtMcgrp2Leaf(ManagedObject pMo, string tDn)
    {
        SetParentManagedObject(pMo);
        pMo.AddManagedObject(this);
        this.tDn = tDn;
    }
    
    
    public override void MarkDirty()
    {
        // Overwrites the mask instead of combining it with earlier bits.
        dirtyMask0 = FLD_MASK0;
    }
    
    protected internal string ChildAction { get { return this.childAction; } }
    /// <summary>
    /// Matches the privilege array given to Meta entry for entry.
    /// </summary>
    public static string[] AccessPrivilege = { "access-protocol-l3", "admin", "fabric-protocol-l3", "tenant-ext-protocol-l3", "tenant-protocol-l3" };
    
    ///<summary>
    ///Obtained from runtime instance, specifies the last time the Managed Object was modified
    ///</summary>
    public string ModTs { get { return this.modTs; } }
    
    ///<summary>
    ///Obtained from Rule category </c--x:RuleSummary> <ul> <li>coopRtDef</li> <li>fvRtDef</li> <li>psuRtDef</li> </ul>
    ///</summary>
    public string TCl { get { return this.tCl; } }
    
    ///<summary>
    ///Specifies the DN of a managed object
    ///</summary>
    public string TDn { get { return this.tDn; } }
    
    public void AddChild(ManagedObject mo)
    {
        // A non-AciBase argument makes the cast throw before anything is added to the list.
        child.Add((AciBase)mo);
    }
    
    ///<summary>
    ///Write the fields which have been set.
    ///</summary>
    public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
    {
        // The element name matches the XML name registered in Meta.
        WriteXml(w, "coopRtMcgrp2Leaf", option);
    }
    
    ///<summary>
    ///Write the fields which have been set.
    ///</summary>
    public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
    {
        // Dirty output from an unchanged object stops here, and its children are skipped too.
        if (option == WriteXmlOption.Dirty && !IsDirty())
        {
            return;
        }
        
        w.WriteStartElement(localName);
        // Attributes are written only when the option is All. In Dirty mode only the element and
        // its children appear.
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("childAction", this.childAction);
        }
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("dn", this.dn);
        }
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("modTs", this.modTs);
        }
        if (option == WriteXmlOption.All)
        {
            // An empty rn is rebuilt from dn by removing the prefix up to the last slash outside
            // brackets. For example, "a/b/rtmcgrp2Leaf-[c/d]" gives "rtmcgrp2Leaf-[c/d]".
            w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn)?Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/",""):this.rn);
        }
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("status", this.status);
        }
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("tCl", this.tCl);
        }
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("tDn", this.tDn);
        }
        
        // Child elements must follow the attributes, because XmlWriter rejects attributes after
        // element content.
        childWriteXml(w, option);
        w.WriteEndElement();
    }
    
    ///<summary>
    ///Read the attributes and child objects from the Xml reader
    ///</summary>
    public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
    {
        // Captured while the reader is still on the element. After MoveToNextAttribute,
        // IsEmptyElement reports on an attribute node instead.
        bool fShort = r.IsEmptyElement;
        // Sets the handle first. The same handle is also given to each child below.
        SetHandle(Acihandle);
        while (r.MoveToNextAttribute())
        {
            try
            {
                switch (r.Name)
                {
                case "childAction":
                    this.childAction = r.Value;
                    break;
                case "dn":
                    this.dn = r.Value;
                    break;
                case "modTs":
                    this.modTs = r.Value;
                    break;
                case "rn":
                    // The dn fallback works only if the dn attribute appeared earlier. Otherwise
                    // the empty rn is kept.
                    this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn)?Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/",""):r.Value;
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
                default:
                    // Attributes without a matching field are saved in xtraProperty.
                    xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                    break;
                }
            }
            catch
            {
                // Reached by any exception in the switch, such as Add on a name already present.
                // Assigning through the indexer keeps the latest value.
                xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
            }
        }
        
        // Self-closing elements end here. Going on to read would step into sibling content.
        if (fShort)
        {
            return;
        }
        
        while (r.Read())
        {
            // The first end tag is treated as this element's end, so every nested load has to stop
            // after its own end tag.
            if (r.NodeType == XmlNodeType.EndElement)
            {
                return;
            }
            
            // Only element nodes become children. Other node types are passed over.
            if (r.NodeType != XmlNodeType.Element)
            {
                continue;
            }
            
            // ClassFactory chooses the type from the element name. The child joins the list before
            // it reads its own content.
            AciBase cb = (AciBase)ClassFactory.CreateObject(r.Name);
            child.Add(cb);
            cb.LoadFromXml(r, Acihandle);
        }
    }
    
    public override string MakeRn()
    {
        // A tDn of "x" yields "rtmcgrp2Leaf-[x]", and a null one yields "rtmcgrp2Leaf-[]". This
        // follows the template in Meta.
        return string.Format("rtmcgrp2Leaf-[{0}]",this.tDn); 
    }
    
    public string MakePDn()
    {
        // Always the literal "None", independent of any field.
        return string.Format("None");
    }
    
    public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint)0, 256, null, new string[]{}, new string[]{"0-4294967295"});
    
    /// <summary>
    /// The pattern is yyyy-mm-ddThh:mm:ss, with optional .fff and optional +hh:mm. "defaultValue"
    /// and "never" are listed as well.
    /// </summary>
    public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{"defaultValue", "never"}, new string[]{"0-4294967295"});
    
    public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint)0, 256, null, new string[]{}, new string[]{"0-4294967295"});
    
    /// <summary>
    /// Allows a comma-separated run of up to three of created, modified and deleted, for example
    /// "modified,deleted".
    /// </summary>
    public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[]{}, new string[]{"0-4294967295"});
    
    /// <summary>
    /// Lists three record classes plus "defaultValue" and "unspecified" as the values tCl may take.
    /// </summary>
    public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"coopMcGrpRec", "coopMcGrpv4Rec", "coopMcGrpv6Rec", "defaultValue", "unspecified"}, new string[]{"0-4294967295"});
    
    /// <summary>
    /// Naming access, because tDn is the part of the rn that identifies this object.
    /// </summary>
    public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, (uint)0, 256, null, new string[]{}, new string[]{"0-4294967295"});
    
    /// <summary>
    /// Gathers the six property metas with the rn template "rtmcgrp2Leaf-{[TDn]}", which MakeRn
    /// repeats by hand.
    /// </summary>
    public static readonly AciMoMeta Meta = new AciMoMeta("CoopRtMcgrp2Leaf", "coopRtMcgrp2Leaf", "rtmcgrp2Leaf-{[TDn]}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[]{}, new string[]{"access-protocol-l3", "admin", "fabric-protocol-l3", "tenant-ext-protocol-l3", "tenant-protocol-l3"}, new AciPropertyMeta[]{DnMeta,ModTsMeta,RnMeta,StatusMeta,TClMeta,TDnMeta});
}
}
