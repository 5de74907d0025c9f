/*
 * Holds one vnsRsConnToCtxTerm managed object in memory, filled from XML attributes and child
 * elements and written back to XML. LoadFromXml copies each known attribute into a private field,
 * keeps unknown or unconvertible ones in xtraProperty, and builds child objects through
 * ClassFactory. WriteXml writes either every attribute or, in Dirty mode, only those whose bit is
 * set in dirtyMask0. In the code here, only the TDn setter and MarkDirty put bits into that mask.
 * The static metadata fields describe each attribute and are gathered into Meta.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;

namespace Calranex.Aci
{
/// <summary>
/// TDn is the only property here with a setter; every other attribute is set only by LoadFromXml
/// and is exposed read-only.
/// </summary>
public class VnsRsConnToCtxTerm : ManagedObject
{
   
    /// <summary>
    /// Leaves every field at its default, with null strings and uid 0, and links the object to no
    /// parent.
    /// </summary>
    public VnsRsConnToCtxTerm()
    {
    }

    /// <summary>
    /// Links in both directions: this object records pMo as its parent, and pMo adds this object to
    /// its own collection, so pMo must not be null.
    /// </summary>
    public VnsRsConnToCtxTerm(ManagedObject pMo)
    {
       SetParentManagedObject(pMo);
       pMo.AddManagedObject(this);
    }
    /// <summary>
    /// Holds the same privilege names that are passed separately to Meta; editing this array does
    /// not update Meta.
    /// </summary>
    public static string[] AccessPrivilege = 
        {
            "admin",
            "nw-svc-policy",
        };

    public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" } );

    /// <summary>
    /// This and the other enumerated metas carry their permitted values in the array before the
    /// last argument; LoadFromXml does not check the fields it loads against these lists.
    /// </summary>
    public static readonly AciPropertyMeta ForceResolveMeta = new AciPropertyMeta("ForceResolve", "forceResolve", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "false", "no", "true", "yes" }, new string[] { "0-4294967295" } );

    public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new string[] { "0-4294967295" } );

    /// <summary>
    /// The pattern accepts a date, a T, a time with an optional three-digit fraction, and an
    /// optional +hh:mm offset; never is listed next to defaultValue as a further value.
    /// </summary>
    public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" } );

    public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" } );

    public static readonly AciPropertyMeta RTypeMeta = new AciPropertyMeta("RType", "rType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "local", "mo", "service" }, new string[] { "0-4294967295" } );

    public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" } );

    public static readonly AciPropertyMeta StateMeta = new AciPropertyMeta("State", "state", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "formed", "invalid-target", "missing-target", "unformed" }, new string[] { "0-4294967295" } );

    public static readonly AciPropertyMeta StateQualMeta = new AciPropertyMeta("StateQual", "stateQual", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "default-target", "defaultValue", "mismatch-target", "none" }, new string[] { "0-4294967295" } );

    /// <summary>
    /// One of the two ReadWrite metas here; its pattern accepts up to three of created, modified
    /// and deleted joined by commas, such as created,modified, and an empty string also matches.
    /// </summary>
    public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {  }, new string[] { "0-4294967295" } );

    public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "unspecified", "vnsATerm", "vnsInTerm", "vnsOutTerm" }, new string[] { "0-4294967295" } );

    /// <summary>
    /// ReadWrite, matching the TDn property, whose setter also flags tDn for Dirty-mode output.
    /// </summary>
    public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" } );

    public static readonly AciPropertyMeta TTypeMeta = new AciPropertyMeta("TType", "tType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "all", "defaultValue", "mo", "name" }, new string[] { "0-4294967295" } );

    /// <summary>
    /// The only meta typed as ushort; LoadFromXml parses this attribute with XmlConvert.ToUInt16
    /// and WriteXml formats it with XmlConvert.ToString.
    /// </summary>
    public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" } );


    /// <summary>
    /// Gathers all fourteen property metas in ordinal name order; the first string array lists
    /// FaultCounts, FaultInst and HealthInst, and the second repeats the names in AccessPrivilege.
    /// </summary>
    public static readonly AciMoMeta Meta = new AciMoMeta("VnsRsConnToCtxTerm", "vnsRsConnToCtxTerm", "rsConnToCtxTerm", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, new string[] { "FaultCounts", "FaultInst", "HealthInst" }, new string[] { "admin", "nw-svc-policy" }, new AciPropertyMeta[] { DnMeta, ForceResolveMeta, LcOwnMeta, ModTsMeta, MonPolDnMeta, RTypeMeta, RnMeta, StateMeta, StateQualMeta, StatusMeta, TClMeta, TDnMeta, TTypeMeta, UidMeta });

    /// <summary>
    /// Loaded from the childAction attribute and written back only when every attribute is
    /// requested.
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

    public string TDn 
    {
        get
        {
            return tDn;
        }
        // Any assignment, even of the current value, turns on bit 0x10 in dirtyMask0 so that
        // Dirty-mode WriteXml still writes tDn; the text is not checked against TDnMeta.
        set 
        {
            tDn = value;
               dirtyMask0 |= FLD_MASK0_TDN;
        }
    }

    public string TType 
    {
        get
        {
            return tType;
        }
    }

    public ushort Uid 
    {
        get
        {
            return uid;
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
    private ushort uid;
    /// <summary>
    /// Bit for tDn; WriteXml tests dn, rn, status and the extra properties against bits 0x1, 0x2,
    /// 0x4 and 0x8.
    /// </summary>
    private const uint FLD_MASK0_TDN = 0x10;
    /// <summary>
    /// Union of 0x1, 0x2, 0x4, 0x8 and 0x10, so MarkDirty flags every attribute that Dirty-mode
    /// WriteXml can write.
    /// </summary>
    private const uint FLD_MASK0 = 0x1f;

    /// <exclude>
    /// Exclude documenting the internals of this class, the below is C# implementation.
    /// </exclude>
    private static Dictionary<string, int> propertyIndex = new Dictionary<string, int>()
    {
        {"UnknownProperty", 17},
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
        {"Uid", 14},
        {"Dn", 15},
        {"XtraProperties", 16},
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
    /// Assigns the whole mask rather than OR-ing into it, so the result does not depend on which
    /// bits the TDn setter had set before.
    /// </summary>
    public override void MarkDirty() 
    {
        dirtyMask0 = FLD_MASK0;
    }

	#region factory's children methods

    /// <summary>
    /// Appends mo to this object's child list only; unlike the constructor that takes a parent, it
    /// does not set mo's parent.
    /// </summary>
    public void AddChild(ManagedObject mo)
    {
        this.child.Add(mo);
    }
	#endregion

    /// <summary>
    /// Uses this class's own element name; the other overload lets a caller write the same content
    /// under a different element name.
    /// </summary>
    override public void WriteXml(XmlWriter w, WriteXmlOption option=WriteXmlOption.All)
    {
        this.WriteXml(w, "vnsRsConnToCtxTerm", option);
    }

    override public void WriteXml(XmlWriter w, string localName, WriteXmlOption option=WriteXmlOption.All)
    {
        // In Dirty mode, an object for which IsDirty() is false writes nothing, not even an empty
        // element, and its children are skipped with it.
        if ((option == WriteXmlOption.Dirty) && !IsDirty()) return;
        w.WriteStartElement(localName);
        #region Attributes
        // Attributes fall into two groups: those tested against All appear only in full output,
        // while dn, rn, status, tDn and the extra properties appear for any option other than
        // Dirty and, in Dirty mode, only when their mask bit is set.
        if (option == WriteXmlOption.All) { w.WriteAttributeString("childAction", childAction); }
        if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x1u) != 0) { w.WriteAttributeString("dn", dn); }
        if (option == WriteXmlOption.All) { w.WriteAttributeString("forceResolve", forceResolve); }
        if (option == WriteXmlOption.All) { w.WriteAttributeString("lcOwn", lcOwn); }
        if (option == WriteXmlOption.All) { w.WriteAttributeString("modTs", modTs); }
        if (option == WriteXmlOption.All) { w.WriteAttributeString("monPolDn", monPolDn); }
        if (option == WriteXmlOption.All) { w.WriteAttributeString("rType", rType); }
        // When rn is empty but dn is not, rn is derived from dn: the balancing-group pattern
        // removes everything up to the last slash outside square brackets, so uni/tn-a/x-[b/c]
        // gives x-[b/c], and a dn with no such slash is written whole.
        if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x2u) != 0) { w.WriteAttributeString("rn", (String.IsNullOrEmpty(rn) && !String.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn)); }
        if (option == WriteXmlOption.All) { w.WriteAttributeString("state", state); }
        if (option == WriteXmlOption.All) { w.WriteAttributeString("stateQual", stateQual); }
        if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x4u) != 0) { w.WriteAttributeString("status", status); }
        if (option == WriteXmlOption.All) { w.WriteAttributeString("tCl", tCl); }
        if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_TDN) != 0) { w.WriteAttributeString("tDn", tDn); }
        if (option == WriteXmlOption.All) { w.WriteAttributeString("tType", tType); }
        // The typed uid is skipped when xtraProperty already holds Uid, which happens when
        // LoadFromXml could not convert the uid attribute; the loop below then writes the raw
        // text, so uid appears only once.
        if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid")) { w.WriteAttributeString("uid", XmlConvert.ToString(uid)); }
        if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x8u) != 0)
        {
            // Extra properties follow the typed attributes, under names produced by
            // Utils.FirstCharLower from their stored keys.
            foreach (string key in this.xtraProperty.Keys)
                w.WriteAttributeString(Utils.FirstCharLower(key), xtraProperty[key]);
        }
        #endregion // Attributes
       // Children come after every attribute, because XmlWriter rejects attributes once element
       // content has started.
       childWriteXml(w, option);
        w.WriteEndElement();
    }

    override public void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
    {
        // IsEmptyElement must be read now, while the reader is on the element node; after
        // MoveToNextAttribute it would describe an attribute and return false.
        bool bChildReadDone = r.IsEmptyElement;
        // The same handle is also passed to every child's LoadFromXml below.
        SetHandle(Acihandle);
        #region load Attributes
        while (r.MoveToNextAttribute())
        {
            // Exceptions are caught one attribute at a time, so a bad value does not stop the
            // remaining attributes from loading.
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
                    // An empty rn is derived from dn with the same pattern WriteXml uses, but only
                    // a dn already loaded counts, so this works only when the dn attribute comes
                    // before rn.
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

                case "uid" :
                {
                    // Text that is not a whole number from 0 to 65535 makes this throw; for
                    // example, uid="70000" lands in the catch, which stores xtraProperty["Uid"] =
                    // "70000" and leaves uid unchanged.
                    this.uid = XmlConvert.ToUInt16(r.Value);
                }
                break;

                default:
                {
                    // Unrecognised attributes are kept under a name with the first character
                    // raised.
                    xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                }
                break;

                }
            }
            catch  // for unknown properties
            {
                // Covers both a failed uid conversion and a failing Add in the default branch,
                // storing the raw value through the indexer under the raised name.
                xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
            }
        }
        #endregion // Attributes
        // An empty element has no end tag, so reading further would consume the parent's following
        // nodes.
        if (bChildReadDone) return;
        while (r.Read())
        {
            #region child/text nodes
            // Treats the first EndElement as this element's close, which relies on each child's
            // LoadFromXml reading through its own subtree before it returns.
            if (r.NodeType == XmlNodeType.EndElement)
                return;
            // Text, whitespace and comment nodes between children are skipped.
            if (r.NodeType != XmlNodeType.Element)
                continue;
            switch (r.Name)
            {
                default:
                    {
                        // Every child element, whatever its name, is created by ClassFactory from
                        // the element name and then loads itself from the same reader with the
                        // same handle.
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
    /// Returns the fixed text None whatever the object's state, since String.Format with no
    /// arguments returns its format string.
    /// </summary>
    public string MakePDn()
    {
        return String.Format("None");
    }
    #endregion // Make DNs
}
}
