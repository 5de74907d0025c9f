/*
 * Holds one vnsRsConnToCtxTermInst managed object read from XML and writes it back out.
 * LoadFromXml copies each known attribute into a private field, keeps unknown ones in
 * xtraProperty, and builds children through ClassFactory. WriteXml writes attributes only when
 * every attribute is requested, and it never writes the entries in xtraProperty. In Dirty mode, a
 * dirty object is written as a bare element holding only its children. The static metadata
 * describes thirteen attributes and is collected into Meta, which is marked OutputOnly.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;

namespace Calranex.Aci
{
/// <summary>
/// Every property is read-only, TDn included, so values enter only through LoadFromXml.
/// </summary>
public class VnsRsConnToCtxTermInst : ManagedObject
{
   
    /// <summary>
    /// Leaves all fields null and links the object to no parent.
    /// </summary>
    public VnsRsConnToCtxTermInst()
    {
    }

    /// <summary>
    /// Records pMo as the parent and has pMo add this object, so both sides know each other; pMo
    /// must not be null.
    /// </summary>
    public VnsRsConnToCtxTermInst(ManagedObject pMo)
    {
       SetParentManagedObject(pMo);
       pMo.AddManagedObject(this);
    }
    /// <summary>
    /// Three privilege names, the same three that Meta is built with from its own separate array.
    /// </summary>
    public static string[] AccessPrivilege = 
        {
            "admin",
            "nw-svc-device",
            "nw-svc-policy",
        };

    public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" } );

    /// <summary>
    /// Lists the permitted values for forceResolve; LoadFromXml stores whatever text arrives
    /// without checking it against this list.
    /// </summary>
    public static readonly AciPropertyMeta ForceResolveMeta = new AciPropertyMeta("ForceResolve", "forceResolve", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "false", "no", "true", "yes" }, new string[] { "0-4294967295" } );

    public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new string[] { "0-4294967295" } );

    /// <summary>
    /// The pattern accepts a date, a T, a time with an optional three-digit fraction, and an
    /// optional +hh:mm offset, with never listed as a further value.
    /// </summary>
    public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" } );

    public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" } );

    public static readonly AciPropertyMeta RTypeMeta = new AciPropertyMeta("RType", "rType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "local", "mo", "service" }, new string[] { "0-4294967295" } );

    public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" } );

    public static readonly AciPropertyMeta StateMeta = new AciPropertyMeta("State", "state", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "formed", "invalid-target", "missing-target", "unformed" }, new string[] { "0-4294967295" } );

    public static readonly AciPropertyMeta StateQualMeta = new AciPropertyMeta("StateQual", "stateQual", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "default-target", "defaultValue", "mismatch-target", "none" }, new string[] { "0-4294967295" } );

    /// <summary>
    /// Its pattern accepts up to three of created, modified and deleted separated by commas, such
    /// as deleted or created,modified, as well as an empty string.
    /// </summary>
    public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {  }, new string[] { "0-4294967295" } );

    public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "unspecified", "vnsATerm", "vnsInTerm", "vnsOutTerm" }, new string[] { "0-4294967295" } );

    public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" } );

    public static readonly AciPropertyMeta TTypeMeta = new AciPropertyMeta("TType", "tType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "all", "defaultValue", "mo", "name" }, new string[] { "0-4294967295" } );


    /// <summary>
    /// Collects the thirteen metas in ordinal name order; there is no uid field or meta in this
    /// class.
    /// </summary>
    public static readonly AciMoMeta Meta = new AciMoMeta("VnsRsConnToCtxTermInst", "vnsRsConnToCtxTermInst", "rsConnToCtxTermInst", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] { "FaultCounts", "FaultInst", "HealthInst" }, new string[] { "admin", "nw-svc-device", "nw-svc-policy" }, new AciPropertyMeta[] { DnMeta, ForceResolveMeta, LcOwnMeta, ModTsMeta, MonPolDnMeta, RTypeMeta, RnMeta, StateMeta, StateQualMeta, StatusMeta, TClMeta, TDnMeta, TTypeMeta });

    /// <summary>
    /// Filled from the childAction attribute and written back only in full output.
    /// </summary>
    protected internal string ChildAction 
    {
        get
        {
            return childAction;
        }
    }

    public string ForceResolve 
    {
        get
        {
            return forceResolve;
        }
    }

    public string LcOwn 
    {
        get
        {
            return lcOwn;
        }
    }

    public string ModTs 
    {
        get
        {
            return modTs;
        }
    }

    public string MonPolDn 
    {
        get
        {
            return monPolDn;
        }
    }

    public string RType 
    {
        get
        {
            return rType;
        }
    }

    public string State 
    {
        get
        {
            return state;
        }
    }

    public string StateQual 
    {
        get
        {
            return stateQual;
        }
    }

    public string TCl 
    {
        get
        {
            return tCl;
        }
    }

    /// <summary>
    /// Getter only; tDn changes only when LoadFromXml reads a tDn attribute.
    /// </summary>
    public string TDn 
    {
        get
        {
            return tDn;
        }
    }

    public string TType 
    {
        get
        {
            return tType;
        }
    }

    private string childAction;
    private string forceResolve;
    private string lcOwn;
    private string modTs;
    private string monPolDn;
    private string rType;
    private string state;
    private string stateQual;
    private string tCl;
    private string tDn;
    private string tType;
    /// <summary>
    /// The four low bits; WriteXml here tests no single bit, so the mask can affect output only
    /// through the IsDirty() check.
    /// </summary>
    private const uint FLD_MASK0 = 0xf;

    /// <exclude>
    /// Exclude documenting the internals of this class, the below is C# implementation.
    /// </exclude>
    private static Dictionary<string, int> propertyIndex = new Dictionary<string, int>()
    {
        {"UnknownProperty", 15},
        {"ChildAction", 1},
        {"ForceResolve", 2},
        {"LcOwn", 3},
        {"ModTs", 4},
        {"MonPolDn", 5},
        {"RType", 6},
        {"Rn", 7},
        {"State", 8},
        {"StateQual", 9},
        {"Status", 10},
        {"TCl", 11},
        {"TDn", 12},
        {"TType", 13},
        {"Dn", 14},
        {"XtraProperties", 15},
        {"QueryResult", -8},
        {"ErrorCode", -9},
        {"ErrorDescription", -1},
        {"SubjectDn", -2},
        {"Response", -3},
        {"ClassName", -4},
        {"FaultCounts", -5},
        {"Highest", -6},
        {"Children", -7},
    };

    /// <summary>
    /// Replaces the whole mask, so later IsDirty() checks see the object as changed.
    /// </summary>
    public override void MarkDirty() 
    {
        dirtyMask0 = FLD_MASK0;
    }



	#region factory's children methods

    /// <summary>
    /// Appends mo to the child list without giving mo a parent, unlike the constructor that takes
    /// one.
    /// </summary>
    public void AddChild(ManagedObject mo)
    {
        this.child.Add(mo);
    }
	#endregion

    /// <summary>
    /// Writes under this class's own element name; the overload below accepts any element name.
    /// </summary>
    override public void WriteXml(XmlWriter w, WriteXmlOption option=WriteXmlOption.All)
    {
        this.WriteXml(w, "vnsRsConnToCtxTermInst", option);
    }

    override public void WriteXml(XmlWriter w, string localName, WriteXmlOption option=WriteXmlOption.All)
    {
        // A Dirty-mode write of an object that IsDirty() reports as clean produces nothing at all,
        // not even an empty element.
        if ((option == WriteXmlOption.Dirty) && !IsDirty()) return;
        w.WriteStartElement(localName);
        #region Attributes
        // Every attribute is guarded by option == All, so Dirty mode and any other option write an
        // element with no attributes before its children.
        if (option == WriteXmlOption.All) { w.WriteAttributeString("childAction", childAction); }
        if (option == WriteXmlOption.All) { w.WriteAttributeString("dn", dn); }
        if (option == WriteXmlOption.All) { w.WriteAttributeString("forceResolve", forceResolve); }
        if (option == WriteXmlOption.All) { w.WriteAttributeString("lcOwn", lcOwn); }
        if (option == WriteXmlOption.All) { w.WriteAttributeString("modTs", modTs); }
        if (option == WriteXmlOption.All) { w.WriteAttributeString("monPolDn", monPolDn); }
        if (option == WriteXmlOption.All) { w.WriteAttributeString("rType", rType); }
        // An empty rn is rebuilt from dn by removing everything up to the last slash outside
        // square brackets, so uni/ctx-[p/q] yields ctx-[p/q]; a dn without such a slash is kept
        // whole.
        if (option == WriteXmlOption.All) { w.WriteAttributeString("rn", (String.IsNullOrEmpty(rn) && !String.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn)); }
        if (option == WriteXmlOption.All) { w.WriteAttributeString("state", state); }
        if (option == WriteXmlOption.All) { w.WriteAttributeString("stateQual", stateQual); }
        if (option == WriteXmlOption.All) { w.WriteAttributeString("status", status); }
        if (option == WriteXmlOption.All) { w.WriteAttributeString("tCl", tCl); }
        if (option == WriteXmlOption.All) { w.WriteAttributeString("tDn", tDn); }
        if (option == WriteXmlOption.All) { w.WriteAttributeString("tType", tType); }
        #endregion // Attributes
       // Children are written last, because XmlWriter does not accept attributes once element
       // content has begun.
       childWriteXml(w, option);
        w.WriteEndElement();
    }

    override public void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
    {
        // Captured before the attribute loop, because once the reader moves onto an attribute,
        // IsEmptyElement no longer describes the element.
        bool bChildReadDone = r.IsEmptyElement;
        // The handle is set here and passed on unchanged to each child loaded below.
        SetHandle(Acihandle);
        #region load Attributes
        // Visits each attribute once, in document order, so a later attribute with the same name
        // in xtraProperty replaces an earlier one only through the catch below.
        while (r.MoveToNextAttribute())
        {
            try
            {
                switch (r.Name)
                {
                case "childAction" :
                {
                    this.childAction = r.Value;
                }
                break;

                case "dn" :
                {
                    this.dn = r.Value;
                }
                break;

                case "forceResolve" :
                {
                    this.forceResolve = r.Value;
                }
                break;

                case "lcOwn" :
                {
                    this.lcOwn = r.Value;
                }
                break;

                case "modTs" :
                {
                    this.modTs = r.Value;
                }
                break;

                case "monPolDn" :
                {
                    this.monPolDn = r.Value;
                }
                break;

                case "rType" :
                {
                    this.rType = r.Value;
                }
                break;

                case "rn" :
                {
                    // Falls back to the last segment of dn only if dn was loaded earlier in the
                    // attribute order; an rn that comes before dn keeps its empty value.
                    this.rn = String.IsNullOrEmpty(r.Value) && !String.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                }
                break;

                case "state" :
                {
                    this.state = r.Value;
                }
                break;

                case "stateQual" :
                {
                    this.stateQual = r.Value;
                }
                break;

                case "status" :
                {
                    this.status = r.Value;
                }
                break;

                case "tCl" :
                {
                    this.tCl = r.Value;
                }
                break;

                case "tDn" :
                {
                    this.tDn = r.Value;
                }
                break;

                case "tType" :
                {
                    this.tType = r.Value;
                }
                break;

                default:
                {
                    // Unknown attributes go into xtraProperty with the first character raised.
                    xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                }
                break;

                }
            }
            catch  // for unknown properties
            {
                // The cases with a field are plain copies, so this catch serves the default
                // branch, where a failed Add is retried through the indexer.
                xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
            }
        }
        #endregion // Attributes
        // An empty element has no children and no end tag, so the method stops after the
        // attributes.
        if (bChildReadDone) return;
        while (r.Read())
        {
            #region child/text nodes
            // Stops at the first EndElement, treating it as this element's close; this depends on
            // each child's LoadFromXml consuming its own subtree.
            if (r.NodeType == XmlNodeType.EndElement)
                return;
            // Non-element nodes such as text or whitespace are skipped.
            if (r.NodeType != XmlNodeType.Element)
                continue;
            switch (r.Name)
            {
                default:
                    {
                        // Children of any element name are created through ClassFactory and load
                        // themselves from the same reader, receiving the same handle.
                        child.Add(ClassFactory.CreateObject( r.Name ));
                        child.Last().LoadFromXml(r, Acihandle);
                        break;
                    }
            }
            #endregion // child/text nodes
        }
    }

    #region Make DNs
    /// <summary>
    /// Returns the literal None for every instance, since String.Format with no arguments gives
    /// back its format string.
    /// </summary>
    public string MakePDn()
    {
        return String.Format("None");
    }
    #endregion // Make DNs
}
}
