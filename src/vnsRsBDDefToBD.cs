/*
 * Holds one managed object whose properties are plain strings with getters only, filled from XML
 * and written back to XML. LoadFromXml walks the element's attributes into fields and puts unknown
 * attributes into xtraProperty. It then builds one child object per nested element through
 * ClassFactory and recurses into it with the same handle. WriteXml reverses this: the one-argument
 * overload supplies the element name vnsRsBDDefToBD, and the two-argument overload writes the
 * attributes and then the children. The static AciPropertyMeta fields describe each attribute and
 * are gathered into Meta.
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
/// Its ten string fields, together with the inherited dn, rn and status, carry every attribute that
/// LoadFromXml recognises. No property has a setter, so within this class values enter only through
/// LoadFromXml.
/// </summary>
public class VnsRsBDDefToBD : ManagedObject  {
    
    /// <summary>
    /// Leaves every field null and attaches to no parent until LoadFromXml or a caller fills it in.
    /// </summary>
    public VnsRsBDDefToBD() {}
    
    /// <summary>
    /// Links both ways: it first records pMo as the parent, then registers this object among pMo's
    /// children. pMo cannot be null, since AddManagedObject is called on it.
    /// </summary>
    public VnsRsBDDefToBD(ManagedObject pMo) {
        this.SetParentManagedObject(pMo);
        pMo.AddManagedObject(this);
    }
    
    /// <summary>
    /// Replaces the inherited dirtyMask0 with FLD_MASK0 outright rather than OR-ing bits into it.
    /// Any earlier mask value is lost.
    /// </summary>
    public override void MarkDirty() {
        dirtyMask0 = FLD_MASK0;
    }
    
    // The static string array that holds the list of privileges to access this managed object.
    public static String[] AccessPrivilege = new String[] { "admin", "nw-svc-device", "nw-svc-policy" };
    
    /// <summary>
    /// Each field holds raw attribute text exactly as read. Nothing here checks a value against the
    /// value lists in the Meta fields below.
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
    /// The value MarkDirty assigns to the inherited dirtyMask0.
    /// </summary>
    private const uint FLD_MASK0 = 0xfu;
    private static Dictionary<string, int> switchMap;
    
    /// <summary>
    /// Read like the other properties but visible only to derived classes and the same assembly.
    /// </summary>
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
    /// The cast requires mo to be an AciBase at runtime, or it throws InvalidCastException. Unlike
    /// the parent constructor, this does not record this object as mo's parent.
    /// </summary>
    public void AddChild(ManagedObject mo) {
        this.child.Add(((AciBase)(mo)));
    }

    /// <summary>
    /// Fixes the element name to vnsRsBDDefToBD. Code that embeds the object under another tag
    /// calls the overload that takes localName instead.
    /// </summary>
    public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
        WriteXml(w, "vnsRsBDDefToBD", option);
    }

    /// Emits the XML using the specified <see cref="XmlWriter"/>.
    /// <param name="w">The <see cref="XmlWriter"/> used to write to.</param>
    /// <param name="option">An option of type <see cref="WriteXmlOption"/> to indicate property enforcement.</param>
    public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
        // Under Dirty, a clean object writes nothing at all, and the early return also skips its
        // children.
        if ((option == WriteXmlOption.Dirty) && !IsDirty()){
            return;
        }
        // Every attribute below is written only under WriteXmlOption.All. Under Dirty, or any
        // other option, the element is written with no attributes and holds just its children.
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
        // The pattern counts only slashes outside square brackets, so dn "uni/x/rsY[a/b]" gives rn
        // "rsY[a/b]". A dn with no slash outside brackets is returned unchanged.
        if (option == WriteXmlOption.All) {
            // When rn is empty but dn is set, rn is taken from dn after its last slash. For
            // example, dn "a/b/rsBDDefToBD" gives rn "rsBDDefToBD".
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
        // Children receive the same option, so under Dirty each child decides for itself whether
        // it appears.
        childWriteXml(w, option);
        w.WriteEndElement();
    }

    /// <summary>
    /// Expects r to be on this object's start element. On return the reader sits on the matching
    /// end element, or on the last attribute when the element is empty.
    /// </summary>
    public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
        // Read before moving to the attributes, because once the reader is on an attribute node
        // IsEmptyElement no longer describes the element.
        bool isEmpty = r.IsEmptyElement;
    
        // The handle is stored before any attribute is read, and the same handle is passed
        // unchanged to every child below.
        this.SetHandle(Acihandle);
        while (r.MoveToNextAttribute()) {
            try {
                // Names are matched case-sensitively. dn, rn and status are inherited fields, and
                // the remaining cases fill this class's own fields.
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
                    // rn is derived only from a dn read earlier in the same element. If rn comes
                    // before dn in the XML, an empty rn stays empty.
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
                    // Attributes with no case here are kept in xtraProperty under a key built by
                    // Utils.FirstCharUpper from the attribute name.
                    default:
                        this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                        break;
                }
            }
            catch {
                // Any exception thrown while handling an attribute lands here, and its value is
                // stored in xtraProperty by indexer instead. A failure inside the rn case
                // therefore leaves rn in xtraProperty rather than in the field.
                this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
            }
        }
        // An empty element has no content or end tag, so reading further would consume the
        // parent's following nodes.
        if (isEmpty) {
            return;
        }
        // Each child's LoadFromXml consumes up to its own end element, so the first EndElement met
        // at this level closes this object.
        while (r.Read()) {
            if (r.NodeType == XmlNodeType.EndElement) {
                return;
            }
            // Text, whitespace and comment nodes between children are skipped.
            if (r.NodeType != XmlNodeType.Element) {
                continue;
            }
            AciBase child;
            // The element name selects the object type. The child is added to the list before it
            // loads, so it stays in the list even if its loading throws.
            child = ClassFactory.CreateObject(r.Name);
            this.child.Add(child);
            child.LoadFromXml(r, Acihandle);
        }
    }
    
    /// <summary>
    /// Returns the literal text None whatever the object holds. String.Format with no arguments
    /// only returns its format string.
    /// </summary>
    public string MakePDn() {
        return String.Format("None");
    }

    /// <summary>
    /// DnMeta, RnMeta and TDnMeta are the only descriptors given 0 and 256 in the slots where the
    /// others pass null.
    /// </summary>
    public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" } );
    public static readonly AciPropertyMeta ForceResolveMeta = new AciPropertyMeta("ForceResolve", "forceResolve", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue" , "false" , "no" , "true" , "yes" }, new string[] { "0-4294967295" } );
    public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue" , "implicit" , "local" , "policy" , "replica" , "resolveOnBehalf" }, new string[] { "0-4294967295" } );
    /// <summary>
    /// The pattern takes a four-digit year, month 01 to 12, a two-digit day, a T, then hh:mm:ss
    /// with hour up to 23. An optional three-digit fraction and an optional +hh:mm offset may
    /// follow.
    /// </summary>
    public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue" , "never" }, new string[] { "0-4294967295" } );
    public static readonly AciPropertyMeta RTypeMeta = new AciPropertyMeta("RType", "rType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue" , "local" , "mo" , "service" }, new string[] { "0-4294967295" } );
    public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" } );
    public static readonly AciPropertyMeta StateMeta = new AciPropertyMeta("State", "state", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue" , "formed" , "invalid-target" , "missing-target" , "unformed" }, new string[] { "0-4294967295" } );
    public static readonly AciPropertyMeta StateQualMeta = new AciPropertyMeta("StateQual", "stateQual", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "default-target" , "defaultValue" , "mismatch-target" , "none" }, new string[] { "0-4294967295" } );
    /// <summary>
    /// StatusMeta and TDnMeta are the only ReadWrite descriptors. The status pattern accepts up to
    /// three of created, modified and deleted joined by commas, such as "created,modified", and it
    /// also matches an empty string.
    /// </summary>
    public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {  }, new string[] { "0-4294967295" } );
    /// <summary>
    /// This tCl value list (fvABDPol, fvBD, fvSvcBD) is where this class's property metadata
    /// differs from VnsRsBDDefToConn's.
    /// </summary>
    public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue" , "fvABDPol" , "fvBD" , "fvSvcBD" , "unspecified" }, new string[] { "0-4294967295" } );
    public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, 0, 256, null, new string[] { }, new string[] { "0-4294967295" } );
    public static readonly AciPropertyMeta TTypeMeta = new AciPropertyMeta("TType", "tType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "all" , "defaultValue" , "mo" , "name" }, new string[] { "0-4294967295" } );
    /// <summary>
    /// Collects all twelve descriptors in the order WriteXml emits the attributes. It uses the same
    /// three privileges as AccessPrivilege and AccessType.OutputOnly.
    /// </summary>
    public static readonly AciMoMeta Meta = new AciMoMeta("VnsRsBDDefToBD", "vnsRsBDDefToBD", "rsBDDefToBD", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {  }, new string[] { "admin" , "nw-svc-device" , "nw-svc-policy" }, new AciPropertyMeta[] { DnMeta , ForceResolveMeta , LcOwnMeta , ModTsMeta , RTypeMeta , RnMeta , StateMeta , StateQualMeta , StatusMeta , TClMeta , TDnMeta , TTypeMeta });
}
}
