/*
 * Holds the settings of one ospfSpfComp managed object, a name and description plus three interval
 * values kept as strings, and converts them to and from XML. LoadFromXml copies known attributes
 * into fields, sends the rest to xtraProperty and builds each nested element as a child through
 * ClassFactory. WriteXml writes the same attributes in alphabetical order when the option is All,
 * then the children through childWriteXml. Unlike the two relation classes, its Meta gives a fixed
 * relative name with no naming property.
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
///The document captures various configurable parameters in spf computation.
///</summary>
public partial class OspfSpfComp : ManagedObject
{
    /// <summary>
    /// Filled only by LoadFromXml; the properties below return them unchanged, so the intervals are
    /// never parsed or range-checked here.
    /// </summary>
    private string childAction;
    private string descr;
    private string holdIntvl;
    private string initIntvl;
    private string lcOwn;
    private string maxIntvl;
    private string modTs;
    private string name;

    private const uint FLD_MASK0 = 0x0fU;
    private static Dictionary<string, int> propertyIndexMap = null;

    public OspfSpfComp()
        : base()
    {
    }

    /// <summary>
    /// Records pMo as the parent, then has pMo add this object to its children; pMo must therefore
    /// be non-null.
    /// </summary>
    public OspfSpfComp(ManagedObject pMo)
        : this()
    {
        SetParentManagedObject(pMo);
        pMo.AddManagedObject(this);
    }

    /// <summary>
    /// Overwrites dirtyMask0 with 0x0f, the four low bits, dropping any other bits it held.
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
    ///The Descr property.Valid values are "[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,128}".
    ///</summary>
    public string Descr {
        get
        {
            return this.descr;
        }
    }

    /// <summary>
    /// Delay between two successive SPF calculations
    /// </summary>
    public string HoldIntvl {
        get
        {
            return this.holdIntvl;
        }
    }

    /// <summary>
    /// The Initial wait time between a topologyChange trigger that requires a spf run and when the spf is actually run.
    /// </summary>
    public string InitIntvl {
        get
        {
            return this.initIntvl;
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

    /// <summary>
    /// The Maximum wait time between two successive SPF calculations. The gap between successive SPFs would never exceed this value.
    /// </summary>
    public string MaxIntvl {
        get
        {
            return this.maxIntvl;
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
    ///The Name property.Valid values are "[\\-\\.:_a-zA-Z0-9]{0,64}".
    ///</summary>
    public string Name {
        get
        {
            return this.name;
        }
    }

    /// <summary>
    /// Appends to the child list without linking mo back to this object as parent, unlike the
    /// constructor.
    /// </summary>
    public void AddChild(ManagedObject mo)
    {
        this.child.Add(mo);
    }

    #region WriteXml
    public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
    {
        // Delegates with the element name ospfSpfComp, the XML class name given in Meta.
        WriteXml(w, "ospfSpfComp", option);
    }

    public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
    {
        // Under the Dirty option a clean object writes nothing, and its children are skipped with
        // it.
        if (option == WriteXmlOption.Dirty && !IsDirty())
        {
            return;
        }

        w.WriteStartElement(localName);
        // All ten attributes share this guard, so only the All option writes them; other options
        // emit the bare element and whatever the children write.
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("childAction", this.childAction);
        }
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("descr", this.descr);
        }

        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("dn", this.dn);
        }
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("holdIntvl", this.holdIntvl);
        }

        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("initIntvl", this.initIntvl);
        }
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("lcOwn", this.lcOwn);
        }

        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("maxIntvl", this.maxIntvl);
        }
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("modTs", this.modTs);
        }

        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("name", this.name);
        }
        if (option == WriteXmlOption.All)
        {
            // An empty rn is derived from dn by cutting up to the last slash outside brackets, so
            // "uni/tn-a/ospfCtxP/spfcomp" gives "spfcomp"; with both rn and dn empty, the empty rn
            // is written.
            w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !(string.IsNullOrEmpty(this.dn)) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
        }
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("status", this.status);
        }

        childWriteXml(w, option);

        w.WriteEndElement();
    }
    #endregion
    
    #region LoadFromXml
    public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
    {
        // Taken before moving to the attributes, because on an attribute node IsEmptyElement no
        // longer reports whether the element has content.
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
                    case "descr":
                        this.descr = r.Value;
                        break;
                    case "dn":
                        this.dn = r.Value;
                        break;
                    // The three interval values are stored as received, even text that is not a
                    // number.
                    case "holdIntvl":
                        this.holdIntvl = r.Value;
                        break;
                    case "initIntvl":
                        this.initIntvl = r.Value;
                        break;
                    case "lcOwn":
                        this.lcOwn = r.Value;
                        break;
                    case "maxIntvl":
                        this.maxIntvl = r.Value;
                        break;
                    case "modTs":
                        this.modTs = r.Value;
                        break;
                    case "name":
                        this.name = r.Value;
                        break;
                    case "rn":
                        // Rebuilding rn from dn needs dn to be set already, so it depends on the
                        // dn attribute appearing first or being set before the call.
                        this.rn = string.IsNullOrEmpty(r.Value) && !(string.IsNullOrEmpty(dn)) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                        break;
                    case "status":
                        this.status = r.Value;
                        break;
                    default:
                        // Unknown attributes are kept under Utils.FirstCharUpper of their name.
                        xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                        break;
                }
            }
            catch
            {
                // On any exception in the branch above, the value is written through the indexer
                // instead of Add, so one bad attribute does not stop loading.
                xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
            }
        }

        if (isEmptyElement)
            return;

        // Stops at this element's end tag; each nested element becomes a child created by
        // ClassFactory from its tag name, is added to child, and loads its own attributes and
        // descendants before the loop continues.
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
    
    #region MakePDn
    /// <summary>
    /// Returns the literal text None and reads no field.
    /// </summary>
    public string MakePDn() {
        string pDn = string.Format("None"
            );
        return pDn;
    }
    #endregion
    
    /* Meta Information of class OspfSpfComp */
    public static string[] AccessPrivilege = new string[]{"access-protocol-l3","admin","fabric-protocol-l3","tenant-ext-protocol-l3","tenant-protocol-l3"};
    /// <summary>
    /// Descr allows up to 128 characters from letters, digits, space and the listed punctuation; it
    /// and Name are the only settings with ReadWrite access here besides Status.
    /// </summary>
    public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,128}", new string[] {}, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
    /// <summary>
    /// The three interval metas carry the range 1-600000 where every other meta carries
    /// 0-4294967295, and defaultValue is their only named value.
    /// </summary>
    public static readonly AciPropertyMeta HoldIntvlMeta = new AciPropertyMeta("HoldIntvl", "holdIntvl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue"}, new string[] {"1-600000"});
    public static readonly AciPropertyMeta InitIntvlMeta = new AciPropertyMeta("InitIntvl", "initIntvl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue"}, new string[] {"1-600000"});
    public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta MaxIntvlMeta = new AciPropertyMeta("MaxIntvl", "maxIntvl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue"}, new string[] {"1-600000"});
	public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] {"0-4294967295"});
    /// <summary>
    /// Name allows up to 64 letters, digits, hyphens, dots, colons and underscores.
    /// </summary>
    public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "[\\-\\.:_a-zA-Z0-9]{0,64}", new string[] {}, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
    /// <summary>
    /// The status pattern admits up to three of created, modified and deleted joined by commas,
    /// such as "modified,deleted".
    /// </summary>
    public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});

    /// <summary>
    /// The rn format is the fixed text spfcomp with no property slot, so every instance has the
    /// same relative name under its parent; no property is listed with Naming access.
    /// </summary>
    public static readonly AciMoMeta Meta = new AciMoMeta("OspfSpfComp", "ospfSpfComp", "spfcomp", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly,
                                                    new string[] {}, new string[] {"access-protocol-l3", "admin", "fabric-protocol-l3", "tenant-ext-protocol-l3", "tenant-protocol-l3"}, new AciPropertyMeta[] {DescrMeta, DnMeta, HoldIntvlMeta, InitIntvlMeta, LcOwnMeta, MaxIntvlMeta, ModTsMeta, NameMeta, RnMeta, StatusMeta});
}
}
