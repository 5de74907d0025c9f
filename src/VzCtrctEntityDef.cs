#pragma warning disable 1591

using System;
using System.Text.RegularExpressions;
using System.Collections.Generic;
using System.Xml;
using System.ComponentModel.DataAnnotations;

namespace Calranex.Aci
{
/// <summary>
/// A class that represents the MO(Managed object) vzCtrctEntityDef.
/// </summary>
public class VzCtrctEntityDef : ManagedObject
{
    
    /// <summary>
    /// vzCtrctEntityDef can contain follwoting Managed Objects
    ///__<see cref="Calranex.Aci.FaultCounts">FaultCounts (fltCnts)</see>__
    ///__<see cref="Calranex.Aci.FaultDelegate">FaultDelegate (faultDelegate)</see>__
    ///__<see cref="Calranex.Aci.FvRsEPgDefToL2Dom">FvRsEPgDefToL2Dom (fvRsEPgDefToL2Dom)</see>__
    ///__<see cref="Calranex.Aci.FvRsEPgDefToL3Dom">FvRsEPgDefToL3Dom (fvRsEPgDefToL3Dom)</see>__
    ///__<see cref="Calranex.Aci.HealthInst">HealthInst (healthInst)</see>__
    ///__<see cref="Calranex.Aci.L3extSubnetDef">L3extSubnetDef (l3extSubnetDef)</see>__
    ///__<see cref="Calranex.Aci.VzConsCtrctLblDef">VzConsCtrctLblDef (vzConsCtrctLblDef)</see>__
    ///__<see cref="Calranex.Aci.VzConsLblDef">VzConsLblDef (vzConsLblDef)</see>__
    ///__<see cref="Calranex.Aci.VzConsSubjLblDef">VzConsSubjLblDef (vzConsSubjLblDef)</see>__
    ///__<see cref="Calranex.Aci.VzProvCtrctLblDef">VzProvCtrctLblDef (vzProvCtrctLblDef)</see>__
    ///__<see cref="Calranex.Aci.VzProvLblDef">VzProvLblDef (vzProvLblDef)</see>__
    ///__<see cref="Calranex.Aci.VzProvSubjLblDef">VzProvSubjLblDef (vzProvSubjLblDef)</see>__
    /// </summary>
    
    // All the valid access privilges for this managed object
    public static string[] AccessPrivilege = new string[] {"admin"};
    /// <summary>
    /// Every field here is filled only by LoadFromXml; the properties expose getters alone, so
    /// callers cannot change these values through this class.
    /// </summary>
    private string anyDn;
    private string bdDefDn;
    private string bdDefStQual;
    private string childAction;
    private string ctrctUpd;
    private string ctxDefDn;
    private string ctxDefStQual;
    private string ctxPcTag;
    /// <summary>
    /// ctxSeg defaults to zero when no ctxSeg attribute has been read, unlike the string fields,
    /// which stay null.
    /// </summary>
    private uint ctxSeg;
    private string descr;
    private string epgDn;
    private string isAny;
    private string l3CtxEncap;
    private string lcOwn;
    private string modTs;
    private string monPolDn;
    private string name;
    private string ownerKey;
    private string ownerTag;
    private string pcEnfPref;
    private string pcTag;
    private string prio;
    private string scopeId;
    private string targetDscp;
    private string useAnyDef;

   /// <summary>
   /// A default constructor for the VzCtrctEntityDef class
   /// </summary>
   public VzCtrctEntityDef()
   {
   }
 
   /// <summary>
   /// A constructor for the VzCtrctEntityDef class  
   ///  This method is normally not used by user or not called. 
   /// </summary>
   /// <param name="pMo">Parent Managed Object</param>
   public VzCtrctEntityDef(ManagedObject pMo)
   {
       // The parent is set before the record joins the parent's children, so the parent never
       // holds a child whose parent link is unset; a null pMo throws at the second call after the
       // first has run.
       SetParentManagedObject(pMo);
       pMo.AddManagedObject(this);
   }
 
   /// <summary>
   /// A constructor for the VzCtrctEntityDef class
   /// 
   /// </summary>
   /// <param name="pMo">Parent Managed Object</param>
   /// <param name="epgDn">Naming property epgDn</param>
   public VzCtrctEntityDef(ManagedObject pMo, string epgDn)
   {
       // epgDn is assigned after the record is attached to its parent, so anything the parent does
       // during AddManagedObject sees a null epgDn.
       SetParentManagedObject(pMo);
       pMo.AddManagedObject(this);
       // epgDn is the naming property that MakeRn builds the relative name from.
       this.epgDn = epgDn;
   }

   // Field mask used to mark this ManagedObject dirty
    const uint FLD_MASK0 = 0xf;


    /// <summary>
    /// Setting all four low bits of the mask flags the record as changed, which lets a Dirty-mode
    /// WriteXml emit it.
    /// </summary>
    public override void MarkDirty()
    {
        (dirtyMask0) = FLD_MASK0;
    }

   //Properties 

 /// <summary>
 ///A getter for property anyDn
 /// </summary>
   public string AnyDn
   {
        get { return anyDn; }
   }

 /// <summary>
 ///A getter for property bdDefDn
 /// </summary>
   public string BdDefDn
   {
        get { return bdDefDn; }
   }

 /// <summary>
 ///A getter for property bdDefStQual
 /// </summary>
   public string BdDefStQual
   {
        get { return bdDefStQual; }
   }

 /// <summary>
 ///A getter for property childAction
 /// </summary>
   protected internal string ChildAction
   {
        // childAction is visible only inside the assembly and to derived types, yet WriteXml still
        // writes it in All mode.
        get { return childAction; }
   }

 /// <summary>
 ///A getter for property ctrctUpd
 /// </summary>
   public string CtrctUpd
   {
        get { return ctrctUpd; }
   }

 /// <summary>
 ///A getter for property ctxDefDn
 /// </summary>
   public string CtxDefDn
   {
        get { return ctxDefDn; }
   }

 /// <summary>
 ///A getter for property ctxDefStQual
 /// </summary>
   public string CtxDefStQual
   {
        get { return ctxDefStQual; }
   }

 /// <summary>
 ///A getter for property ctxPcTag
 /// </summary>
   public string CtxPcTag
   {
        get { return ctxPcTag; }
   }

 /// <summary>
 ///A getter for property ctxSeg
 /// </summary>
   public uint CtxSeg
   {
        get { return ctxSeg; }
   }

 /// <summary>
 ///A getter for property descr
 /// </summary>
   public string Descr
   {
        get { return descr; }
   }

 /// <summary>
 ///A getter for property epgDn
 /// </summary>
   public string EpgDn
   {
        get { return epgDn; }
   }

 /// <summary>
 ///A getter for property isAny
 /// </summary>
   public string IsAny
   {
        get { return isAny; }
   }

 /// <summary>
 ///A getter for property l3CtxEncap
 /// </summary>
   public string L3CtxEncap
   {
        get { return l3CtxEncap; }
   }

 /// <summary>
 ///A getter for property lcOwn
 /// </summary>
   public string LcOwn
   {
        get { return lcOwn; }
   }

 /// <summary>
 ///A getter for property modTs
 /// </summary>
   public string ModTs
   {
        get { return modTs; }
   }

 /// <summary>
 ///A getter for property monPolDn
 /// </summary>
   public string MonPolDn
   {
        get { return monPolDn; }
   }

 /// <summary>
 ///A getter for property name
 /// </summary>
   public string Name
   {
        get { return name; }
   }

 /// <summary>
 ///A getter for property ownerKey
 /// </summary>
   public string OwnerKey
   {
        get { return ownerKey; }
   }

 /// <summary>
 ///A getter for property ownerTag
 /// </summary>
   public string OwnerTag
   {
        get { return ownerTag; }
   }

 /// <summary>
 ///A getter for property pcEnfPref
 /// </summary>
   public string PcEnfPref
   {
        get { return pcEnfPref; }
   }

 /// <summary>
 ///A getter for property pcTag
 /// </summary>
   public string PcTag
   {
        get { return pcTag; }
   }

 /// <summary>
 ///A getter for property prio
 /// </summary>
   public string Prio
   {
        get { return prio; }
   }

 /// <summary>
 ///A getter for property scopeId
 /// </summary>
   public string ScopeId
   {
        get { return scopeId; }
   }

 /// <summary>
 ///A getter for property targetDscp
 /// </summary>
   public string TargetDscp
   {
        get { return targetDscp; }
   }

 /// <summary>
 ///A getter for property useAnyDef
 /// </summary>
   public string UseAnyDef
   {
        get { return useAnyDef; }
   }

   

    //Rn Pattern Name Prefix Props
    private static Dictionary<string, int>rnPrefixProps;

    //Rn/Dn creation functions
    public override string MakeRn()
    {
        // The relative name wraps the naming property epgDn in brackets, so epgDn
        // "uni/tn-a/ap-b/epg-c" gives "entity-[uni/tn-a/ap-b/epg-c]"; a null epgDn yields
        // "entity-[]".
        return string.Format("entity-[{0}]", epgDn);
    }

    public string MakePDn()
    {
        // The parent name is the fixed text "None" and does not depend on any field.
        return string.Format("None");
    }

   /// <summary>
   /// Adds  child ManagedObject to VzCtrctEntityDef.
   /// </summary>
   /// <param name="mo">ManagedObject to be added</param>
   public void AddChild(ManagedObject mo)
   {
     // Children are appended with no type or duplicate check, so the allowed child list in the
     // metadata is not enforced here.
     child.Add(mo);
   }

       /// <summary>
       /// Write the XML attributes of the MO to System.XML.XMLWriter
       /// </summary>
       /// <param name="w">XmlWriter object</param>
       /// <param name="option">WriteXmlOption</param>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "vzCtrctEntityDef", option);

        }

       /// <summary>
       /// Write the XML attributes of the MO to System.XML.XMLWriter
       /// </summary>
       /// <param name="w">XmlWriter object</param>
       /// <param name="localName">Local name of the XML element</param>
       /// <param name="option">WriteXmlOption</param>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
                // In Dirty mode an untouched record writes nothing at all, not even its children.
                if(option==WriteXmlOption.Dirty && !this.IsDirty())
                return;
                // In any mode other than All, only the bare element and its children are written,
                // since every attribute below is guarded by the All check.
                w.WriteStartElement(localName);
            if (WriteXmlOption.All == option)
            w.WriteAttributeString("anyDn", anyDn);
            if (WriteXmlOption.All == option)
            w.WriteAttributeString("bdDefDn", bdDefDn);
            if (WriteXmlOption.All == option)
            w.WriteAttributeString("bdDefStQual", bdDefStQual);
            if (WriteXmlOption.All == option)
            w.WriteAttributeString("childAction", childAction);
            if (WriteXmlOption.All == option)
            w.WriteAttributeString("ctrctUpd", ctrctUpd);
            if (WriteXmlOption.All == option)
            w.WriteAttributeString("ctxDefDn", ctxDefDn);
            if (WriteXmlOption.All == option)
            w.WriteAttributeString("ctxDefStQual", ctxDefStQual);
            if (WriteXmlOption.All == option)
            w.WriteAttributeString("ctxPcTag", ctxPcTag);
            if (WriteXmlOption.All == option)
            w.WriteAttributeString("ctxSeg", System.Xml.XmlConvert.ToString(ctxSeg));
            if (WriteXmlOption.All == option)
            w.WriteAttributeString("descr", descr);
            if (WriteXmlOption.All == option)
            w.WriteAttributeString("dn", dn);
            if (WriteXmlOption.All == option)
            w.WriteAttributeString("epgDn", epgDn);
            if (WriteXmlOption.All == option)
            w.WriteAttributeString("isAny", isAny);
            if (WriteXmlOption.All == option)
            w.WriteAttributeString("l3CtxEncap", l3CtxEncap);
            if (WriteXmlOption.All == option)
            w.WriteAttributeString("lcOwn", lcOwn);
            if (WriteXmlOption.All == option)
            w.WriteAttributeString("modTs", modTs);
            if (WriteXmlOption.All == option)
            w.WriteAttributeString("monPolDn", monPolDn);
            if (WriteXmlOption.All == option)
            w.WriteAttributeString("name", name);
            if (WriteXmlOption.All == option)
            w.WriteAttributeString("ownerKey", ownerKey);
            if (WriteXmlOption.All == option)
            w.WriteAttributeString("ownerTag", ownerTag);
            if (WriteXmlOption.All == option)
            w.WriteAttributeString("pcEnfPref", pcEnfPref);
            if (WriteXmlOption.All == option)
            w.WriteAttributeString("pcTag", pcTag);
            if (WriteXmlOption.All == option)
            w.WriteAttributeString("prio", prio);
            if (WriteXmlOption.All == option)
            w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            if (WriteXmlOption.All == option)
            w.WriteAttributeString("scopeId", scopeId);
            if (WriteXmlOption.All == option)
            w.WriteAttributeString("status", status);
            if (WriteXmlOption.All == option)
            w.WriteAttributeString("targetDscp", targetDscp);
            if (WriteXmlOption.All == option)
            w.WriteAttributeString("useAnyDef", useAnyDef);
            // Children are written inside this element before it is closed, using the same option,
            // so Dirty filtering also applies to each child.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

       /// <summary>
       /// Loading properties from XML input
       /// </summary>
       /// <param name="r">XmlReader Object</param>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // IsEmptyElement must be captured before MoveToNextAttribute moves the reader onto the
            // attributes, because once the reader sits on an attribute the flag no longer
            // describes the element, and a self-closing element would then be read past its end.
            bool isEmpty = r.IsEmptyElement;
            // The handle is set before any attribute is read, so child records created below
            // receive the same handle passed in as Acihandle; a null handle is passed through
            // unchanged.
            SetHandle(Acihandle); 
                        while(r.MoveToNextAttribute())
            {
                try
                {
                        switch (r.Name) 
                        {
                            case "anyDn":
                                anyDn = r.Value;
                                break;

                            case "bdDefDn":
                                bdDefDn = r.Value;
                                break;

                            case "bdDefStQual":
                                bdDefStQual = r.Value;
                                break;

                            case "childAction":
                                childAction = r.Value;
                                break;

                            case "ctrctUpd":
                                ctrctUpd = r.Value;
                                break;

                            case "ctxDefDn":
                                ctxDefDn = r.Value;
                                break;

                            case "ctxDefStQual":
                                ctxDefStQual = r.Value;
                                break;

                            case "ctxPcTag":
                                ctxPcTag = r.Value;
                                break;

                            case "ctxSeg":
                                // ctxSeg is the only non-string field, and XmlConvert.ToUInt32
                                // throws on empty, negative or overflowing text, which lands in
                                // the catch below.
                                ctxSeg = System.Xml.XmlConvert.ToUInt32(r.Value);
                                break;

                            case "descr":
                                descr = r.Value;
                                break;

                            case "dn":
                                dn = r.Value;
                                break;

                            case "epgDn":
                                epgDn = r.Value;
                                break;

                            case "isAny":
                                isAny = r.Value;
                                break;

                            case "l3CtxEncap":
                                l3CtxEncap = r.Value;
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

                            case "name":
                                name = r.Value;
                                break;

                            case "ownerKey":
                                ownerKey = r.Value;
                                break;

                            case "ownerTag":
                                ownerTag = r.Value;
                                break;

                            case "pcEnfPref":
                                pcEnfPref = r.Value;
                                break;

                            case "pcTag":
                                pcTag = r.Value;
                                break;

                            case "prio":
                                prio = r.Value;
                                break;

                            case "rn":
                                // An empty rn attribute is filled from the text after the last
                                // slash of dn, so dn "uni/x/entity-[a]" gives "entity-[a]"; this
                                // only works when dn arrived earlier in the attribute order,
                                // otherwise rn stays empty.
                                rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                                break;

                            case "scopeId":
                                scopeId = r.Value;
                                break;

                            case "status":
                                status = r.Value;
                                break;

                            case "targetDscp":
                                targetDscp = r.Value;
                                break;

                            case "useAnyDef":
                                useAnyDef = r.Value;
                                break;

                            default:
                                // Attributes this class does not know are kept in xtraProperty
                                // with the first character upper-cased, so "fooBar" is stored as
                                // "FooBar"; an attribute name that repeats would hit the same key
                                // twice.
                                xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                                break;
                        }
                }
                catch
                {
                    // Any attribute whose value fails to convert, such as a ctxSeg that is not a
                    // valid unsigned 32-bit number or exceeds 4294967295, is kept in xtraProperty
                    // under its capitalised name instead of aborting the load, so the field keeps
                    // its previous value.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
                        // A self-closing element has no children and no end tag, so reading
                        // further would consume the parent's following nodes.
                        if(isEmpty)
                return;

            while (r.Read())
            {
                // The first end element reached at this depth closes this record; nested records
                // consume their own end tags inside their own LoadFromXml, so this return fires
                // only for our element.
                if (r.NodeType == XmlNodeType.EndElement)
                {
                    return;
                }

                // Text, whitespace and comment nodes between child records are skipped.
                if (r.NodeType != XmlNodeType.Element)
                    continue;

                // The child type is chosen from the element name through ClassFactory; the child
                // is added to the list before it loads, so it stays in the list even if its own
                // load throws partway.
                AciBase ch = (AciBase)ClassFactory.CreateObject(r.Name) ;
                    child.Add(ch);
                    ch.LoadFromXml(r, Acihandle);

            } //End of while(r.Read())
        }


// Property information of the ManagedObject VzCtrctEntityDef

/// <summary>
/// Property Metadata for anyDn
/// </summary>
public static readonly  AciPropertyMeta AnyDnMeta = new AciPropertyMeta("AnyDn",  "anyDn", typeof(string),
        _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null,new string[] {}, new string[] {"0-4294967295"}
    );
/// <summary>
/// Property Metadata for bdDefDn
/// </summary>
public static readonly  AciPropertyMeta BdDefDnMeta = new AciPropertyMeta("BdDefDn",  "bdDefDn", typeof(string),
        _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null,new string[] {}, new string[] {"0-4294967295"}
    );
/// <summary>
/// Property Metadata for bdDefStQual
/// </summary>
public static readonly  AciPropertyMeta BdDefStQualMeta = new AciPropertyMeta("BdDefStQual",  "bdDefStQual", typeof(string),
        _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,new string[] {"default-target", "defaultValue", "mismatch-target", "none"}, new string[] {"0-4294967295"}
    );
/// <summary>
/// Property Metadata for ctrctUpd
/// </summary>
public static readonly  AciPropertyMeta CtrctUpdMeta = new AciPropertyMeta("CtrctUpd",  "ctrctUpd", typeof(string),
        _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,new string[] {"ctrct", "defaultValue", "epg", "not_defined"}, new string[] {"0-4294967295"}
    );
/// <summary>
/// Property Metadata for ctxDefDn
/// </summary>
public static readonly  AciPropertyMeta CtxDefDnMeta = new AciPropertyMeta("CtxDefDn",  "ctxDefDn", typeof(string),
        _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null,new string[] {}, new string[] {"0-4294967295"}
    );
/// <summary>
/// Property Metadata for ctxDefStQual
/// </summary>
public static readonly  AciPropertyMeta CtxDefStQualMeta = new AciPropertyMeta("CtxDefStQual",  "ctxDefStQual", typeof(string),
        _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,new string[] {"default-target", "defaultValue", "mismatch-target", "none"}, new string[] {"0-4294967295"}
    );
/// <summary>
/// Property Metadata for ctxPcTag
/// </summary>
public static readonly  AciPropertyMeta CtxPcTagMeta = new AciPropertyMeta("CtxPcTag",  "ctxPcTag", typeof(string),
        _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,new string[] {"any"}, new string[] {"0-4294967295"}
    );
/// <summary>
/// Property Metadata for ctxSeg
/// </summary>
public static readonly  AciPropertyMeta CtxSegMeta = new AciPropertyMeta("CtxSeg",  "ctxSeg", typeof(uint),
        _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,new string[] {}, new string[] {"0-4294967295"}
    );
/// <summary>
/// Property Metadata for descr
/// </summary>
public static readonly  AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr",  "descr", typeof(string),
        _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}",new string[] {}, new string[] {"0-4294967295"}
    );
/// <summary>
/// Property Metadata for dn
/// </summary>
public static readonly  AciPropertyMeta DnMeta = new AciPropertyMeta("Dn",  "dn", typeof(string),
        _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null,new string[] {}, new string[] {"0-4294967295"}
    );
/// <summary>
/// Property Metadata for epgDn
/// </summary>
public static readonly  AciPropertyMeta EpgDnMeta = new AciPropertyMeta("EpgDn",  "epgDn", typeof(string),
        _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 0, 256, null,new string[] {}, new string[] {"0-4294967295"}
    );
/// <summary>
/// Property Metadata for isAny
/// </summary>
public static readonly  AciPropertyMeta IsAnyMeta = new AciPropertyMeta("IsAny",  "isAny", typeof(string),
        _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,new string[] {"defaultValue", "false", "no", "true", "yes"}, new string[] {"0-4294967295"}
    );
/// <summary>
/// Property Metadata for l3CtxEncap
/// </summary>
public static readonly  AciPropertyMeta L3CtxEncapMeta = new AciPropertyMeta("L3CtxEncap",  "l3CtxEncap", typeof(string),
        _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"(unknown)|(vlan-[1-9][0-9]*)|(vxlan-[1-9][0-9]*)|(nvgre-[1-9][0-9]*)",new string[] {}, new string[] {"0-4294967295"}
    );
/// <summary>
/// Property Metadata for lcOwn
/// </summary>
public static readonly  AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn",  "lcOwn", typeof(string),
        _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,new string[] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[] {"0-4294967295"}
    );
/// <summary>
/// Property Metadata for modTs
/// </summary>
public static readonly  AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs",  "modTs", typeof(string),
        _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",new string[] {"defaultValue", "never"}, new string[] {"0-4294967295"}
    );
/// <summary>
/// Property Metadata for monPolDn
/// </summary>
public static readonly  AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn",  "monPolDn", typeof(string),
        _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null,new string[] {}, new string[] {"0-4294967295"}
    );
/// <summary>
/// Property Metadata for name
/// </summary>
public static readonly  AciPropertyMeta NameMeta = new AciPropertyMeta("Name",  "name", typeof(string),
        _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[\-\.:_a-zA-Z0-9]{0,64}",new string[] {}, new string[] {"0-4294967295"}
    );
/// <summary>
/// Property Metadata for ownerKey
/// </summary>
public static readonly  AciPropertyMeta OwnerKeyMeta = new AciPropertyMeta("OwnerKey",  "ownerKey", typeof(string),
        _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}",new string[] {}, new string[] {"0-4294967295"}
    );
/// <summary>
/// Property Metadata for ownerTag
/// </summary>
public static readonly  AciPropertyMeta OwnerTagMeta = new AciPropertyMeta("OwnerTag",  "ownerTag", typeof(string),
        _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,64}",new string[] {}, new string[] {"0-4294967295"}
    );
/// <summary>
/// Property Metadata for pcEnfPref
/// </summary>
public static readonly  AciPropertyMeta PcEnfPrefMeta = new AciPropertyMeta("PcEnfPref",  "pcEnfPref", typeof(string),
        _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,new string[] {"defaultValue", "enforced", "unenforced"}, new string[] {"0-4294967295"}
    );
/// <summary>
/// Property Metadata for pcTag
/// </summary>
public static readonly  AciPropertyMeta PcTagMeta = new AciPropertyMeta("PcTag",  "pcTag", typeof(string),
        _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,new string[] {"any"}, new string[] {"0-4294967295"}
    );
/// <summary>
/// Property Metadata for prio
/// </summary>
public static readonly  AciPropertyMeta PrioMeta = new AciPropertyMeta("Prio",  "prio", typeof(string),
        _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,new string[] {"defaultValue", "level1", "level2", "level3", "unspecified"}, new string[] {"0-4294967295"}
    );
/// <summary>
/// Property Metadata for rn
/// </summary>
public static readonly  AciPropertyMeta RnMeta = new AciPropertyMeta("Rn",  "rn", typeof(string),
        _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null,new string[] {}, new string[] {"0-4294967295"}
    );
/// <summary>
/// Property Metadata for scopeId
/// </summary>
public static readonly  AciPropertyMeta ScopeIdMeta = new AciPropertyMeta("ScopeId",  "scopeId", typeof(string),
        _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,new string[] {"defaultValue"}, new string[] {"1-16777215"}
    );
/// <summary>
/// Property Metadata for status
/// </summary>
public static readonly  AciPropertyMeta StatusMeta = new AciPropertyMeta("Status",  "status", typeof(string),
        _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}",new string[] {}, new string[] {"0-4294967295"}
    );
/// <summary>
/// Property Metadata for targetDscp
/// </summary>
public static readonly  AciPropertyMeta TargetDscpMeta = new AciPropertyMeta("TargetDscp",  "targetDscp", typeof(string),
        _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null,new string[] {"AF11", "AF12", "AF13", "AF21", "AF22", "AF23", "AF31", "AF32", "AF33", "AF41", "AF42", "AF43", "CS0", "CS1", "CS2", "CS3", "CS4", "CS5", "CS6", "CS7", "EF", "VA", "defaultValue", "unspecified"}, new string[] {"0-4294967295"}
    );
/// <summary>
/// Property Metadata for useAnyDef
/// </summary>
public static readonly  AciPropertyMeta UseAnyDefMeta = new AciPropertyMeta("UseAnyDef",  "useAnyDef", typeof(string),
        _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,new string[] {"defaultValue", "false", "no", "true", "yes"}, new string[] {"0-4294967295"}
    );


/// <summary>
/// Metadata object for the MO vzCtrctEntityDef
///</summary>
public static readonly AciMoMeta Meta = new AciMoMeta
(
    "VzCtrctEntityDef", // ClassName of the MO

    "vzCtrctEntityDef", // XML name of the MO
    "entity-{[EpgDn]}", // Rn of the MO
    _VersionMeta.Version102j, //version of the MO
    AciMoMeta.AccessType.OutputOnly, //Access type
    new string[] {"FaultCounts", "FaultDelegate", "FvRsEPgDefToL2Dom", "FvRsEPgDefToL3Dom", "HealthInst", "L3extSubnetDef", "VzConsCtrctLblDef", "VzConsLblDef", "VzConsSubjLblDef", "VzProvCtrctLblDef", "VzProvLblDef", "VzProvSubjLblDef"}, //Direct Children of vzCtrctEntityDef
    new string[] {"admin"}, //accessPriv
    new AciPropertyMeta[] {AnyDnMeta, BdDefDnMeta, BdDefStQualMeta, CtrctUpdMeta, CtxDefDnMeta, CtxDefStQualMeta, CtxPcTagMeta, CtxSegMeta, DescrMeta, DnMeta, EpgDnMeta, IsAnyMeta, L3CtxEncapMeta, LcOwnMeta, ModTsMeta, MonPolDnMeta, NameMeta, OwnerKeyMeta, OwnerTagMeta, PcEnfPrefMeta, PcTagMeta, PrioMeta, RnMeta, ScopeIdMeta, StatusMeta, TargetDscpMeta, UseAnyDefMeta} //property
) 
 {};

}// End of  VzCtrctEntityDef class
}
#pragma warning restore 1591
