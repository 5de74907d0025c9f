/*
 * Holds the attributes of one ospfRtOspfCtxPol managed object and moves them between its fields
 * and an XML element of the same name. Loading reads attributes into fields or xtraProperty, then
 * turns each nested element into a child object built by ClassFactory. Writing opens the element,
 * writes the attributes alphabetically when the option is All, and lets childWriteXml emit the
 * children. The relative name comes from tDn, placed in brackets after the rtfvOspfCtxPol- prefix.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Text.RegularExpressions;
using Dynamic = System.Dynamic;

namespace Calranex.Aci
{
using System.ComponentModel.DataAnnotations;

///<summary>
///Definition of the organizationally defined context policy for OSPF.
/// A source relation to this class that resolves to a named object must resolve to the object with the target DN.
///</summary>
public partial class OspfRtOspfCtxPol : ManagedObject
{
    /// <summary>
    /// Only LoadFromXml writes these fields, apart from tDn, which the two-argument constructor
    /// also sets; each has a getter-only property.
    /// </summary>
    private string childAction;
    private string lcOwn;
    private string modTs;
    private string tCl;
    private string tDn;

    private const uint FLD_MASK0 = 0x0fU;
    private static Dictionary<string, int> propertyIndexMap = null;

    public OspfRtOspfCtxPol()
        : base()
    {
    }

    /// <summary>
    /// Calls SetParentManagedObject before pMo.AddManagedObject, so the object and its parent refer
    /// to each other; a null pMo cannot be used.
    /// </summary>
    public OspfRtOspfCtxPol(ManagedObject pMo)
        : this()
    {
        SetParentManagedObject(pMo);
        pMo.AddManagedObject(this);
    }

    /// <summary>
    /// The name is stored after the object is already registered with pMo; MakeRn reads it later.
    /// </summary>
    public OspfRtOspfCtxPol(ManagedObject pMo, string tDn)
        : this()
    {
        SetParentManagedObject(pMo);
        pMo.AddManagedObject(this);
        this.tDn = tDn;
    }

    /// <summary>
    /// A plain assignment: the mask becomes exactly 0x0f, whatever bits it held before.
    /// </summary>
    public override void MarkDirty() 
    {
        this.dirtyMask0 = FLD_MASK0;
    }

    ///<summary>
    ///A property that controls creation, modification, and deletion of the containing managed object.
    ///Valid values are "deleted";"created";"modified";"nop";"none"
    ///</summary>
    protected internal string ChildAction {
        get
        {
            return this.childAction;
        }
    }

    ///<summary>
    ///The LcOwn property.
    ///Valid values are "defaultValue";"implicit";"local";"policy";"replica";"resolveOnBehalf"
    ///</summary>
    public string LcOwn {
        get
        {
            return this.lcOwn;
        }
    }

    ///<summary>
    ///The ModTs property.
    ///Valid values are "2000-01-01T00:00:00:000+00:00";"defaultValue";"never"
    ///</summary>
    public string ModTs {
        get
        {
            return this.modTs;
        }
    }

    ///<summary>
    ///The TCl property.
    ///Valid values are "defaultValue";"fvCtx";"unspecified"
    ///</summary>
    public string TCl {
        get
        {
            return this.tCl;
        }
    }

    ///<summary>
    ///The TDn property.
    ///Valid values are no valid values
    ///</summary>
    public string TDn {
        get
        {
            return this.tDn;
        }
    }

    /// <summary>
    /// Adds mo to the child list without setting this object as mo's parent.
    /// </summary>
    public void AddChild(ManagedObject mo)
    {
        this.child.Add(mo);
    }

    #region WriteXml
    public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
    {
        WriteXml(w, "ospfRtOspfCtxPol", option);
    }

    public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
    {
        // A clean object under the Dirty option produces no output at all, its children included.
        if (option == WriteXmlOption.Dirty && !IsDirty())
        {
            return;
        }

        w.WriteStartElement(localName);
        // Each attribute needs option == All, so other options write the element with no
        // attributes and only its children.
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
            w.WriteAttributeString("lcOwn", this.lcOwn);
        }

        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("modTs", this.modTs);
        }
        if (option == WriteXmlOption.All)
        {
            // When rn is empty and dn is set, the pattern removes everything up to the last slash
            // outside square brackets: "uni/ctx-[uni/tn-a/ctx-b]" keeps "ctx-[uni/tn-a/ctx-b]".
            w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !(string.IsNullOrEmpty(this.dn)) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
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

        childWriteXml(w, option);

        w.WriteEndElement();
    }
    #endregion
    
    #region LoadFromXml
    public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
    {
        // Captured first because after MoveToNextAttribute the reader is on an attribute node,
        // where IsEmptyElement no longer reports the element.
        bool isEmptyElement = r.IsEmptyElement;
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
                    case "lcOwn":
                        this.lcOwn = r.Value;
                        break;
                    case "modTs":
                        this.modTs = r.Value;
                        break;
                    // Uses dn only if a dn attribute came earlier or dn was already set; otherwise
                    // the empty value is kept.
                    case "rn":
                        this.rn = string.IsNullOrEmpty(r.Value) && !(string.IsNullOrEmpty(dn)) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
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
                        // Unrecognised attributes are kept, keyed by Utils.FirstCharUpper of their
                        // name.
                        xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                        break;
                }
            }
            catch
            {
                // Any exception from the branch above lands here and the value is set through the
                // indexer, so loading continues with the next attribute.
                xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
            }
        }

        if (isEmptyElement)
            return;

        // Each child element is created from its tag name, added to child, then loads its own
        // subtree; this loop stops at this element's end tag.
        while (r.Read())
        {
            if (r.NodeType == XmlNodeType.EndElement)
                return;
            if (r.NodeType != XmlNodeType.Element)
                continue;

            AciBase _loadDn = ClassFactory.CreateObject(r.Name);

            child.Add(_loadDn);
            _loadDn.LoadFromXml(r, Acihandle);
        }
    }
    #endregion

    #region MakeRn
    public override string MakeRn() 
    {
        // tDn "uni/tn-a/ctx-b" gives "rtfvOspfCtxPol-[uni/tn-a/ctx-b]"; a null tDn leaves the
        // brackets empty.
        return string.Format("rtfvOspfCtxPol-[{0}]",
                             tDn);
    }
    #endregion
    
    #region MakePDn
    public string MakePDn() 
    {
        string pDn = string.Format("None"
            );
        return pDn;
    }
    #endregion
    
    /* Meta Information of class OspfRtOspfCtxPol */
    public static string[] AccessPrivilege = new string[]{"admin","tenant-ext-protocol-l3"};
    public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[] {"0-4294967295"});
	/// <summary>
	/// The pattern expects a four-digit year, month 01 to 12, a day, T, hour 00 to 23, minutes and
	/// seconds, then an optional three-digit fraction and an optional +hh:mm offset.
	/// </summary>
	public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "fvCtx", "unspecified"}, new string[] {"0-4294967295"});
    /// <summary>
    /// The only property with Naming access, matching the {[TDn]} placeholder of the rn format in
    /// Meta.
    /// </summary>
    public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});

    public static readonly AciMoMeta Meta = new AciMoMeta("OspfRtOspfCtxPol", "ospfRtOspfCtxPol", "rtfvOspfCtxPol-{[TDn]}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly,
                                                    new string[] {}, new string[] {"admin", "tenant-ext-protocol-l3"}, new AciPropertyMeta[] {DnMeta, LcOwnMeta, ModTsMeta, RnMeta, StatusMeta, TClMeta, TDnMeta});
}
}
