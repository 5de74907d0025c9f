/*
 * Holds one managed object with getter-only string properties, loaded from and written to XML
 * under the element name vnsRsBDDefToConn. LoadFromXml copies known attributes into fields and
 * puts unknown ones into xtraProperty. It then creates one child per nested element through
 * ClassFactory and lets each child read its own subtree. WriteXml writes the attributes, which
 * appear only under WriteXmlOption.All, and then delegates to childWriteXml. The static
 * descriptors below are combined into Meta, which carries the same privileges as AccessPrivilege.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.ComponentModel;
using System.Text.RegularExpressions;
using System.Runtime.CompilerServices;
using Microsoft.CSharp.RuntimeBinder;

namespace Calranex.Aci {

using Binder = Microsoft.CSharp.RuntimeBinder.Binder;
using CSharpArgumentInfo = Microsoft.CSharp.RuntimeBinder.CSharpArgumentInfo;
using CSharpArgumentInfoFlags = Microsoft.CSharp.RuntimeBinder.CSharpArgumentInfoFlags;
using CallSite = System.Runtime.CompilerServices.CallSite;
using CSharpBinderFlags = Microsoft.CSharp.RuntimeBinder.CSharpBinderFlags;
using Expression = System.Linq.Expressions.Expression;
/// <summary>
/// Apart from the element name, the Meta names and the tCl value list, its members match
/// VnsRsBDDefToBD one for one, so a change to either class usually applies to both.
/// </summary>
public class VnsRsBDDefToConn : ManagedObject  {
    
    /// <summary>
    /// Creates a detached object with null fields, to be filled by LoadFromXml.
    /// </summary>
    public VnsRsBDDefToConn() {}
    
    /// <summary>
    /// The parent link is set before this object is added to pMo's list. A null pMo cannot work,
    /// because AddManagedObject is called on it.
    /// </summary>
    public VnsRsBDDefToConn(ManagedObject pMo) {
        this.SetParentManagedObject(pMo);
        pMo.AddManagedObject(this);
    }
    
    /// <summary>
    /// Overwrites dirtyMask0 with FLD_MASK0, discarding whatever value it held before.
    /// </summary>
    public override void MarkDirty() {
        dirtyMask0 = FLD_MASK0;
    }
    
    // The static string array that holds the list of privileges to access this managed object.
    public static String[] AccessPrivilege = new String[] { "admin", "nw-svc-device", "nw-svc-policy" };
    
    /// <summary>
    /// These fields keep attribute text verbatim. Values outside the lists in the descriptors below
    /// are stored without complaint.
    /// </summary>
    private string childAction;
    private string forceResolve;
    private string lcOwn;
    private string modTs;
    private string rType;
    private string state;
    private string stateQual;
    private string tCl;
    private string tDn;
    private string tType;
    /// <summary>
    /// Mask value that MarkDirty assigns to the inherited dirtyMask0.
    /// </summary>
    private const uint FLD_MASK0 = 0xfu;
    private static Dictionary<string, int> switchMap;
    
    protected internal string ChildAction {
        get {
            return this.childAction;
        }
    }
    
    ///<summary> forceResolve property.
    ///</summary>
    ///<value>the property</value>
    public string ForceResolve {
        get {
            return this.forceResolve;
        }
    }
    
    ///<summary> lcOwn property.
    ///</summary>
    ///<value>the property</value>
    public string LcOwn {
        get {
            return this.lcOwn;
        }
    }
    
    ///<summary> modTs property.
    ///</summary>
    ///<value>the property</value>
    public string ModTs {
        get {
            return this.modTs;
        }
    }
    
    ///<summary> rType property.
    ///</summary>
    ///<value>the property</value>
    public string RType {
        get {
            return this.rType;
        }
    }
    
    ///<summary> state property.
    ///</summary>
    ///<value>the property</value>
    public string State {
        get {
            return this.state;
        }
    }
    
    ///<summary> stateQual property.
    ///</summary>
    ///<value>the property</value>
    public string StateQual {
        get {
            return this.stateQual;
        }
    }
    
    ///<summary> tCl property.
    ///</summary>
    ///<value>the property</value>
    public string TCl {
        get {
            return this.tCl;
        }
    }
    
    ///<summary> tDn property.
    ///</summary>
    ///<value>the property</value>
    public string TDn {
        get {
            return this.tDn;
        }
    }
    
    ///<summary> tType property.
    ///</summary>
    ///<value>the property</value>
    public string TType {
        get {
            return this.tType;
        }
    }
    
    /// <summary>
    /// Throws InvalidCastException unless mo is an AciBase at runtime. It appends mo without
    /// setting mo's parent, unlike the constructor that takes a parent.
    /// </summary>
    public void AddChild(ManagedObject mo) {
        this.child.Add(((AciBase)(mo)));
    }

    /// <summary>
    /// Supplies vnsRsBDDefToConn as the tag. Use the localName overload to write the same content
    /// under a different tag.
    /// </summary>
    public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
        WriteXml(w, "vnsRsBDDefToConn", option);
    }

    /// Emits the XML using the specified <see cref="XmlWriter"/>.
    /// <param name="w">The <see cref="XmlWriter"/> used to write to.</param>
    /// <param name="option">An option of type <see cref="WriteXmlOption"/> to indicate property enforcement.</param>
    public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
        // A clean object under Dirty writes neither itself nor any of its children.
        if ((option == WriteXmlOption.Dirty) && !IsDirty()){
            return;
        }
        // Under any option other than All, no attribute below is written, so the output is the
        // bare element wrapping its children.
        w.WriteStartElement(localName);
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("childAction", this.childAction);
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("dn", this.dn);
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("forceResolve", this.forceResolve);
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("lcOwn", this.lcOwn);
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("modTs", this.modTs);
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("rType", this.rType);
        }
        // When rn is empty and dn is set, rn is whatever follows the last slash outside square
        // brackets. For example, dn "uni/a/rsB[c/d]" gives "rsB[c/d]", and a dn with no such slash
        // is used unchanged.
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("rn", (String.IsNullOrEmpty(this.rn) && !String.IsNullOrEmpty(this.dn)) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("state", this.state);
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("stateQual", this.stateQual);
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("status", this.status);
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("tCl", this.tCl);
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("tDn", this.tDn);
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("tType", this.tType);
        }
        // The same option is passed down, so each child applies the Dirty check to itself.
        childWriteXml(w, option);
        w.WriteEndElement();
    }

    /// <summary>
    /// Must start on this object's start element. It returns on the matching end element, or on the
    /// last attribute if the element is empty.
    /// </summary>
    public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
        // Captured before the attribute loop, because on an attribute node IsEmptyElement no
        // longer reflects the element.
        bool isEmpty = r.IsEmptyElement;
    
        // Set first, and the same handle is given to every child created below.
        this.SetHandle(Acihandle);
        while (r.MoveToNextAttribute()) {
            try {
                // Case-sensitive match on the attribute name. dn, rn and status go to inherited
                // fields.
                switch(r.Name) {
                    case "childAction":
                        this.childAction = r.Value;
                        break;
                    case "dn":
                        this.dn = r.Value;
                        break;
                    case "forceResolve":
                        this.forceResolve = r.Value;
                        break;
                    case "lcOwn":
                        this.lcOwn = r.Value;
                        break;
                    case "modTs":
                        this.modTs = r.Value;
                        break;
                    case "rType":
                        this.rType = r.Value;
                        break;
                    // Depends on dn having been read already, so the derivation only works when dn
                    // precedes rn in the element.
                    case "rn":
                        this.rn = (String.IsNullOrEmpty(r.Value) && !String.IsNullOrEmpty(this.dn)) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                        break;
                    case "state":
                        this.state = r.Value;
                        break;
                    case "stateQual":
                        this.stateQual = r.Value;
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
                    case "tType":
                        this.tType = r.Value;
                        break;
                    // Unrecognised attributes are kept under the key that Utils.FirstCharUpper
                    // builds from the name, so no attribute is dropped.
                    default:
                        this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                        break;
                }
            }
            catch {
                // Whatever exception a case throws, the attribute ends up in xtraProperty through
                // the indexer, overwriting any value already stored under that key.
                this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
            }
        }
        // An empty element has nothing more to read, and reading on would consume the parent's
        // next nodes.
        if (isEmpty) {
            return;
        }
        // Child loads consume their own end tags, so an EndElement reached here is this object's
        // own.
        while (r.Read()) {
            if (r.NodeType == XmlNodeType.EndElement) {
                return;
            }
            // Skips text, whitespace and comments between child elements.
            if (r.NodeType != XmlNodeType.Element) {
                continue;
            }
            AciBase child;
            // ClassFactory picks the type from the element name. The child joins the list before
            // loading, so a child that fails partway remains in the list.
            child = ClassFactory.CreateObject(r.Name);
            this.child.Add(child);
            child.LoadFromXml(r, Acihandle);
        }
    }
    
    /// <summary>
    /// Always returns the literal None, since String.Format without arguments just returns its
    /// format string.
    /// </summary>
    public string MakePDn() {
        return String.Format("None");
    }

    /// <summary>
    /// DnMeta, RnMeta and TDnMeta pass 0 and 256 where the other descriptors pass null.
    /// </summary>
    public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" } );
    public static readonly AciPropertyMeta ForceResolveMeta = new AciPropertyMeta("ForceResolve", "forceResolve", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue" , "false" , "no" , "true" , "yes" }, new string[] { "0-4294967295" } );
    public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue" , "implicit" , "local" , "policy" , "replica" , "resolveOnBehalf" }, new string[] { "0-4294967295" } );
    /// <summary>
    /// Its pattern is a date, a T, then a time with hour at most 23, followed by an optional
    /// three-digit fraction and an optional +hh:mm offset.
    /// </summary>
    public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue" , "never" }, new string[] { "0-4294967295" } );
    public static readonly AciPropertyMeta RTypeMeta = new AciPropertyMeta("RType", "rType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue" , "local" , "mo" , "service" }, new string[] { "0-4294967295" } );
    public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" } );
    public static readonly AciPropertyMeta StateMeta = new AciPropertyMeta("State", "state", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue" , "formed" , "invalid-target" , "missing-target" , "unformed" }, new string[] { "0-4294967295" } );
    public static readonly AciPropertyMeta StateQualMeta = new AciPropertyMeta("StateQual", "stateQual", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "default-target" , "defaultValue" , "mismatch-target" , "none" }, new string[] { "0-4294967295" } );
    /// <summary>
    /// Only StatusMeta and TDnMeta are ReadWrite. The status pattern allows empty text or up to
    /// three of created, modified and deleted joined by commas, for example "modified,deleted".
    /// </summary>
    public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {  }, new string[] { "0-4294967295" } );
    /// <summary>
    /// This tCl value list, with names such as vnsAConn and vnsAbsFuncConn, is the one descriptor
    /// that differs from VnsRsBDDefToBD's.
    /// </summary>
    public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue" , "unspecified" , "vnsAConn" , "vnsAbsFuncConn" , "vnsAbsTermConn" , "vnsFuncConnInst" , "vnsTermConnInst" }, new string[] { "0-4294967295" } );
    public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, 0, 256, null, new string[] { }, new string[] { "0-4294967295" } );
    public static readonly AciPropertyMeta TTypeMeta = new AciPropertyMeta("TType", "tType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "all" , "defaultValue" , "mo" , "name" }, new string[] { "0-4294967295" } );
    /// <summary>
    /// Lists the twelve descriptors in the same order as the attributes WriteXml writes, with
    /// OutputOnly access and the three privileges also held in AccessPrivilege.
    /// </summary>
    public static readonly AciMoMeta Meta = new AciMoMeta("VnsRsBDDefToConn", "vnsRsBDDefToConn", "rsBDDefToConn", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {  }, new string[] { "admin" , "nw-svc-device" , "nw-svc-policy" }, new AciPropertyMeta[] { DnMeta , ForceResolveMeta , LcOwnMeta , ModTsMeta , RTypeMeta , RnMeta , StateMeta , StateQualMeta , StatusMeta , TClMeta , TDnMeta , TTypeMeta });
}
}
