/*
 * Maps one managed object between an XML element and a set of string fields, in both directions.
 * LoadFromXml copies known attributes into private fields or the inherited dn, rn and status, and
 * files any other attribute in xtraProperty. It then builds each nested element with ClassFactory,
 * adds it to child and lets it read its own subtree. WriteXml reverses this: it emits seventeen
 * attributes, childAction plus the sixteen described by the static metadata, then the children
 * through childWriteXml. MarkDirty sets the mask behind IsDirty, which decides whether a Dirty
 * write emits anything.
 */
using Microsoft.CSharp.RuntimeBinder;
using System;
using System.Linq;
using System.Text.RegularExpressions;
using System.Xml;
using System.Linq.Expressions;
using System.Runtime.CompilerServices;
using System.ComponentModel.DataAnnotations;

namespace Calranex.Aci {
public class VnsRsVDevDomainRefContToDomainRef:ManagedObject
{
    /// <summary>
    ///  User access privilege required to read/write the 'VnsRsVDevDomainRefContToDomainRef'
    /// </summary>
    /// <remarks>
    /// When this class allowed under configuration container
    /// e.g. polUni-child-action, aaaUserConfigurable-child-action
    /// we must know which privileges are required to modify
    /// </remarks>
    public static string[] AccessPrivilege = {"admin","nw-svc-device","nw-svc-policy"};
    #region META
    /// <summary>
    /// Each property meta pairs a C# property name with its XML attribute name and access type; of
    /// the sixteen, only Status and TnAaaDomainRefName are ReadWrite, the rest ReadOnly.
    /// </summary>
    public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
    /// <summary>
    /// The string array lists the accepted values for this attribute, and here, as in the other
    /// enumerated metas, it includes the token "defaultValue".
    /// </summary>
    public static readonly AciPropertyMeta ForceResolveMeta = new AciPropertyMeta("ForceResolve", "forceResolve", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue","false","no","true","yes"}, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue","implicit","local","policy","replica","resolveOnBehalf"}, new string[] {"0-4294967295"});
    /// <summary>
    /// The pattern takes a four-digit year, month 01–12, day 00–31, a literal T, hour 00–23,
    /// minutes and seconds 00–59, then an optional three-digit fraction and an optional offset that
    /// starts with '+'; "never" is also listed as a value.
    /// </summary>
    public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue","never"}, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta RTypeMeta = new AciPropertyMeta("RType", "rType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue","local","mo","service"}, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta StateMeta = new AciPropertyMeta("State", "state", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue","formed","invalid-target","missing-target","unformed"}, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta StateQualMeta = new AciPropertyMeta("StateQual", "stateQual", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"default-target","defaultValue","mismatch-target","none"}, new string[] {"0-4294967295"});
    /// <summary>
    /// The pattern allows at most three of created, modified or deleted joined by commas, so
    /// "created,modified" matches as one repeat of the group plus a final word, and because every
    /// part is optional an empty string also matches.
    /// </summary>
    public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"aaaDomainRef","defaultValue","unspecified"}, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta TContextDnMeta = new AciPropertyMeta("TContextDn", "tContextDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta TRnMeta = new AciPropertyMeta("TRn", "tRn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 512, null, new string[] {}, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta TTypeMeta = new AciPropertyMeta("TType", "tType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"all","defaultValue","mo","name"}, new string[] {"0-4294967295"});
    /// <summary>
    /// The name may be empty or up to 64 characters taken from letters, digits, '-', '.', ':' and
    /// '_'.
    /// </summary>
    public static readonly AciPropertyMeta TnAaaDomainRefNameMeta = new AciPropertyMeta("TnAaaDomainRefName", "tnAaaDomainRefName", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[\-\.:_a-zA-Z0-9]{0,64}", new string[] {}, new string[] {"0-4294967295"});
    /// <summary>
    /// Ties the class name to the element name written by the short WriteXml overload and to a
    /// shorter name, and marks the class OutputOnly. It repeats the privileges held in
    /// AccessPrivilege and lists all sixteen property metas, sorted by name.
    /// </summary>
    public static readonly AciMoMeta Meta = new AciMoMeta("VnsRsVDevDomainRefContToDomainRef", "vnsRsVDevDomainRefContToDomainRef", "rsVDevDomainRefContToDomainRef", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {"FaultCounts","FaultInst","HealthInst"}, new string[] {"admin","nw-svc-device","nw-svc-policy"}, new AciPropertyMeta[] {DnMeta, ForceResolveMeta, LcOwnMeta, ModTsMeta, MonPolDnMeta, RTypeMeta, RnMeta, StateMeta, StateQualMeta, StatusMeta, TClMeta, TContextDnMeta, TDnMeta, TRnMeta, TTypeMeta, TnAaaDomainRefNameMeta});
    #endregion META

    #region イRTIES
    /// <summary>
    /// This class sets these fields only in LoadFromXml, so on an object that has not been loaded
    /// they stay null; dn, rn and status come from the base class.
    /// </summary>
    private string childAction;
    private string forceResolve;
    private string lcOwn;
    private string modTs;
    private string monPolDn;
    private string rType;
    private string state;
    private string stateQual;
    private string tCl;
    private string tContextDn;
    private string tDn;
    private string tRn;
    private string tType;
    private string tnAaaDomainRefName;
    /// <summary>
    /// Every accessor here is get-only, and ChildAction is protected internal rather than public.
    /// </summary>
    protected internal string ChildAction { get { return childAction; } }
    public string ForceResolve { get { return forceResolve; } }
    public string LcOwn { get { return lcOwn; } }
    public string ModTs { get { return modTs; } }
    public string MonPolDn { get { return monPolDn; } }
    public string RType { get { return rType; } }
    public string State { get { return state; } }
    public string StateQual { get { return stateQual; } }
    public string TCl { get { return tCl; } }
    public string TContextDn { get { return tContextDn; } }
    public string TDn { get { return tDn; } }
    public string TRn { get { return tRn; } }
    public string TType { get { return tType; } }
    public string TnAaaDomainRefName { get { return tnAaaDomainRefName; } }
    #endregion イRTIES

    /// <summary>
    /// Builds an unattached object whose fields all stay null until LoadFromXml fills them.
    /// </summary>
    public VnsRsVDevDomainRefContToDomainRef() : base() {
    }

    /// <summary>
    /// The classic children provider
    /// </summary>
    public VnsRsVDevDomainRefContToDomainRef(ManagedObject pMo) : base() {
        // The parent link is set before the object registers itself with pMo; a null pMo throws at
        // the latest on the AddManagedObject call.
        SetParentManagedObject(pMo);
        pMo.AddManagedObject(this);
    }

    /// <summary>
    /// The mask covers the low four bits and is the value MarkDirty stores.
    /// </summary>
    const uint FLD_MASK0 = 0xfu;

    /// <summary>
    /// mark this instance as dirty
    /// </summary>
    public override void MarkDirty() {
        // Assigns the mask rather than OR-ing it, so it replaces whatever dirtyMask0 held before.
        dirtyMask0 = FLD_MASK0;
    }

    public void AddChild(ManagedObject mo) {
        // Appends to child without setting the parent link, unlike the constructor that takes a
        // parent.
        child.Add(mo);
    }
    public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
        // Uses the element name also recorded in Meta, so this overload and LoadFromXml agree on
        // the tag.
        WriteXml(w, "vnsRsVDevDomainRefContToDomainRef", option);
    }
    public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
        // A Dirty write of a clean object returns before any output, so none of its children are
        // written either.
        if (option == WriteXmlOption.Dirty && !IsDirty())
            return;
        w.WriteStartElement(localName);
        // Attributes are written only for the All option; under Dirty the element appears with no
        // attributes and only its children.
        if (option == WriteXmlOption.All) w.WriteAttributeString("childAction", childAction);
        if (option == WriteXmlOption.All) w.WriteAttributeString("dn", dn);
        if (option == WriteXmlOption.All) w.WriteAttributeString("forceResolve", forceResolve);
        if (option == WriteXmlOption.All) w.WriteAttributeString("lcOwn", lcOwn);
        if (option == WriteXmlOption.All) w.WriteAttributeString("modTs", modTs);
        if (option == WriteXmlOption.All) w.WriteAttributeString("monPolDn", monPolDn);
        if (option == WriteXmlOption.All) w.WriteAttributeString("rType", rType);
        // When rn is empty but dn is set, the regex removes dn up to its last '/' that lies
        // outside square brackets, tracking bracket depth in the balancing group d. For example
        // "a/b[c/d]/e" becomes "e", and a dn with no such slash is left whole.
        if (option == WriteXmlOption.All) w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
        if (option == WriteXmlOption.All) w.WriteAttributeString("state", state);
        if (option == WriteXmlOption.All) w.WriteAttributeString("stateQual", stateQual);
        if (option == WriteXmlOption.All) w.WriteAttributeString("status", status);
        if (option == WriteXmlOption.All) w.WriteAttributeString("tCl", tCl);
        if (option == WriteXmlOption.All) w.WriteAttributeString("tContextDn", tContextDn);
        if (option == WriteXmlOption.All) w.WriteAttributeString("tDn", tDn);
        if (option == WriteXmlOption.All) w.WriteAttributeString("tRn", tRn);
        if (option == WriteXmlOption.All) w.WriteAttributeString("tType", tType);
        if (option == WriteXmlOption.All) w.WriteAttributeString("tnAaaDomainRefName", tnAaaDomainRefName);
        // Children are written inside this element, after all of its attributes.
        childWriteXml(w, option);
        w.WriteEndElement();
    }
    public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
        // Read before moving onto the attributes, because once the reader sits on an attribute
        // IsEmptyElement no longer describes the element.
        var isEmpty = r.IsEmptyElement;
        // The same handle is passed on to every child built in the loop below.
        SetHandle(Acihandle);
        while (r.MoveToNextAttribute()) {
            try {
                switch (r.Name) {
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
                case "monPolDn":
                    this.monPolDn = r.Value;
                    break;
                case "rType":
                    this.rType = r.Value;
                    break;
                case "rn":
                    // Deriving rn uses the dn read so far, so an empty rn attribute that comes
                    // before dn in the element is stored empty.
                    this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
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
                case "tContextDn":
                    this.tContextDn = r.Value;
                    break;
                case "tDn":
                    this.tDn = r.Value;
                    break;
                case "tRn":
                    this.tRn = r.Value;
                    break;
                case "tType":
                    this.tType = r.Value;
                    break;
                case "tnAaaDomainRefName":
                    this.tnAaaDomainRefName = r.Value;
                    break;
             default:
                    // Attributes that are not listed are kept under the key Utils.FirstCharUpper
                    // makes from the name, so they survive a load.
                    xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                    break;
               }
            }catch(Exception) { 
                    // If handling an attribute throws, for example when Add fails, the value is
                    // stored through the indexer instead, so the last value read wins.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
        }
        // A self-closing element has no children, and stopping here keeps the loop below from
        // reading into the sibling nodes.
        if (isEmpty) return;
        while (r.Read()) {
            // This works only if each child's LoadFromXml consumes up to its own end tag, so the
            // first EndElement seen here closes this element.
            if (r.NodeType == XmlNodeType.EndElement)
                break;
            // Text, whitespace and comments between children are skipped.
            if (r.NodeType != XmlNodeType.Element)
                continue;
            // The element name picks the class to build, and the child is added to the list before
            // it has loaded its own content.
            AciBase t = ClassFactory.CreateObject(r.Name);
            child.Add(t);
            t.LoadFromXml(r, Acihandle);
        }
    }
    public string MakePDn() {
        // The format string has no placeholders, so it returns "None" as it stands.
        return String.Format("None");
    }
}

}
