/*
 * Holds one managed object's string attributes and exchanges them with XML. Alongside the fields
 * declared here, it uses dn, rn and status from its base class. LoadFromXml fills the fields from
 * an element's attributes and then builds and loads one child object for each nested element.
 * WriteXml writes those attributes back out, followed by the children. The static AciPropertyMeta
 * entries and the Meta table describe each property's pattern, allowed names and access type.
 * MakeRn derives the object's own name segment from the name field.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Text.RegularExpressions;

using System.Security;
using System.Security.Cryptography;
using System.Web;
namespace Calranex.Aci {
public class CallhomeInvTrig : ManagedObject {
    private string adminState;
    private string childAction;
    private string descr;
    private string lcOwn;
    private string modTs;
    private string name;
    private string ownerKey;
    private string ownerTag;
    private string policyName;
    private string scheduler;
    private string seqNum;
    /// <summary>
    /// 15 is binary 1111, so the low four bits are set; MarkDirty assigns this value outright
    /// instead of OR-ing it into any bits already present.
    /// </summary>
    private const uint FLD_MASK0 = 15;

    public CallhomeInvTrig() {
    }

    /// <summary>
    /// Links in both directions, first recording the parent and then registering this object in the
    /// parent's collection, so the parent must be non-null.
    /// </summary>
    public CallhomeInvTrig(ManagedObject pMo) {
        SetParentManagedObject(pMo);
        pMo.AddManagedObject(this);
    }

    public override void MarkDirty() {
        this.dirtyMask0 = FLD_MASK0;
    }

    /// <summary>
    /// Every property here has only a getter, so within this class the fields are filled only by
    /// LoadFromXml.
    /// </summary>
    public string AdminState {
        get { return adminState; }
    }

    protected internal string ChildAction {
        get { return childAction; }
    }

    public string Descr {
        get { return descr; }
    }

    public string LcOwn {
        get { return lcOwn; }
    }

    public string ModTs {
        get { return modTs; }
    }

    public string Name {
        get { return name; }
    }

    public string OwnerKey {
        get { return ownerKey; }
    }

    public string OwnerTag {
        get { return ownerTag; }
    }

    public string PolicyName {
        get { return policyName; }
    }

    public string Scheduler {
        get { return scheduler; }
    }

    public string SeqNum {
        get { return seqNum; }
    }
    /// <summary>
    /// Holds the same single privilege name that is passed to the Meta table below.
    /// </summary>
    public static string[] AccessPrivilege = { "admin" };

    /// <summary>
    /// The listed names are the values this attribute may take besides its range; each property in
    /// this class gives the range "0-4294967295", which spans a 32-bit unsigned integer.
    /// </summary>
    public static readonly AciPropertyMeta AdminStateMeta =
        new AciPropertyMeta("AdminState", "adminState", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { "defaultValue", "trigger", "trigger-immediate", "triggered", "untriggered" }, new string[] { "0-4294967295" });

    /// <summary>
    /// The pattern allows up to 128 characters drawn from letters, digits, space and the listed
    /// punctuation, so an empty description also matches.
    /// </summary>
    public static readonly AciPropertyMeta DescrMeta =
        new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[] {  }, new string[] { "0-4294967295" });

    public static readonly AciPropertyMeta DnMeta =
        new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });

    public static readonly AciPropertyMeta LcOwnMeta =
        new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new string[] { "0-4294967295" });

    public static readonly AciPropertyMeta ModTsMeta =
        new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" });

    /// <summary>
    /// Name is the one property marked Naming, and its pattern needs 1 to 64 characters, unlike the
    /// other patterns that accept an empty string; MakeRn and the "invtrig-{name}" template in Meta
    /// both build on it.
    /// </summary>
    public static readonly AciPropertyMeta NameMeta =
        new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, @"[\-\.:_a-zA-Z0-9]{1,64}", new string[] {  }, new string[] { "0-4294967295" });

    public static readonly AciPropertyMeta OwnerKeyMeta =
        new AciPropertyMeta("OwnerKey", "ownerKey", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[] {  }, new string[] { "0-4294967295" });

    public static readonly AciPropertyMeta OwnerTagMeta =
        new AciPropertyMeta("OwnerTag", "ownerTag", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,64}", new string[] {  }, new string[] { "0-4294967295" });

    public static readonly AciPropertyMeta PolicyNameMeta =
        new AciPropertyMeta("PolicyName", "policyName", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"[\-\.:_a-zA-Z0-9]{0,16}", new string[] {  }, new string[] { "0-4294967295" });

    public static readonly AciPropertyMeta RnMeta =
        new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });

    public static readonly AciPropertyMeta SchedulerMeta =
        new AciPropertyMeta("Scheduler", "scheduler", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[\-\.:_a-zA-Z0-9]{0,16}", new string[] {  }, new string[] { "0-4294967295" });

    public static readonly AciPropertyMeta SeqNumMeta =
        new AciPropertyMeta("SeqNum", "seqNum", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue" }, new string[] { "0-4294967295" });

    /// <summary>
    /// The pattern accepts up to three comma-separated words drawn from created, modified and
    /// deleted, for example "created,modified", as well as the empty string.
    /// </summary>
    public static readonly AciPropertyMeta StatusMeta =
        new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {  }, new string[] { "0-4294967295" });


    /// <summary>
    /// The naming template "invtrig-{name}" matches the format used by MakeRn, and the array lists
    /// thirteen property metas; childAction is written and read as XML but has no entry there.
    /// </summary>
    public static readonly AciMoMeta Meta = new AciMoMeta("CallhomeInvTrig", "callhomeInvTrig", "invtrig-{name}", 
    _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, 

    
    new string[] { "FaultDelegate", "TrigRtTriggerable", "TrigTriggeredWindow" },  new string[] { "admin" },
    new AciPropertyMeta[] {AdminStateMeta, DescrMeta, DnMeta, LcOwnMeta, ModTsMeta, NameMeta, OwnerKeyMeta, OwnerTagMeta, PolicyNameMeta, RnMeta, SchedulerMeta, SeqNumMeta, StatusMeta});
    /// <summary>
    /// The cast throws InvalidCastException when the object passed in is not an AciBase.
    /// </summary>
    public void AddChild(ManagedObject mo) { child.Add((AciBase)mo); }
    private static Dictionary<string, int> propertyIndex = null;

    public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
        WriteXml(w, "callhomeInvTrig", option);
    }

    public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
        // With the Dirty option a clean object writes nothing, not even its children. Because each
        // attribute below is guarded by All, a dirty object written with Dirty gets an element
        // with no attributes, followed by its children.
        if (option == WriteXmlOption.Dirty && !IsDirty()) return;
        w.WriteStartElement(localName);
        if (option == WriteXmlOption.All) {
            // A null field is written as an empty attribute, so after a reload a null and an empty
            // string look the same.
            w.WriteAttributeString("adminState", adminState == null ? "" : adminState.ToString());
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("childAction", childAction == null ? "" : childAction.ToString());
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("descr", descr == null ? "" : descr.ToString());
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("dn", dn == null ? "" : dn.ToString());
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("lcOwn", lcOwn == null ? "" : lcOwn.ToString());
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("modTs", modTs == null ? "" : modTs.ToString());
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("name", name == null ? "" : name.ToString());
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("ownerKey", ownerKey == null ? "" : ownerKey.ToString());
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("ownerTag", ownerTag == null ? "" : ownerTag.ToString());
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("policyName", policyName == null ? "" : policyName.ToString());
        }
        if (option == WriteXmlOption.All) {
            // When rn is empty but dn is set, the regex removes the longest prefix that ends in
            // '/' with its square brackets balanced. For example, "a/b[c/d]/invtrig-x" gives
            // "invtrig-x", because the '/' inside the brackets cannot end the prefix.
            w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn == null ? "" : rn.ToString());
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("scheduler", scheduler == null ? "" : scheduler.ToString());
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("seqNum", seqNum == null ? "" : seqNum.ToString());
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("status", status == null ? "" : status.ToString());
        }
        // Children are nested inside this element after all of its attributes.
        childWriteXml(w, option);
        w.WriteEndElement();
    }

    public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
        // Read before the attribute loop, because once the reader sits on an attribute node
        // IsEmptyElement no longer reports on the element.
        bool isEmpty = r.IsEmptyElement;
        SetHandle(Acihandle);
        while (r.MoveToNextAttribute()) {
            try {
                switch (r.Name) {
                    case "adminState":
                        adminState = r.Value;
                        break;
                    case "childAction":
                        childAction = r.Value;
                        break;
                    case "descr":
                        descr = r.Value;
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
                    case "name":
                        name = r.Value;
                        break;
                    case "ownerKey":
                        ownerKey = r.Value;
                        break;
                    case "ownerTag":
                        ownerTag = r.Value;
                        break;
                    case "policyName":
                        policyName = r.Value;
                        break;
                    case "rn":
                        // The fallback from dn only works if the dn attribute came earlier in the
                        // element; if rn comes first, dn is still unset and the empty value is
                        // kept.
                        rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                        break;
                    case "scheduler":
                        scheduler = r.Value;
                        break;
                    case "seqNum":
                        seqNum = r.Value;
                        break;
                    case "status":
                        status = r.Value;
                        break;
                    default:
                        // Unknown attributes are kept under their name with the first character
                        // uppercased, so they are not lost.
                        this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                        break;
                }
            }
            catch(Exception e) {
                // If the Add above throws, for instance when the key is already present, the value
                // is stored through the indexer instead, so the latest value wins.
                this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
            }
        }
        // An empty element has no content and no end tag, so reading further would consume its
        // siblings' nodes.
        if (isEmpty) return;
        while (r.Read()) {
            // end of element
            if (r.NodeType == XmlNodeType.EndElement) return;
            // Text, whitespace and comment nodes between children are skipped.
            if (r.NodeType != XmlNodeType.Element) continue;
            // The element name picks the class to build. The child is added before it is loaded,
            // and its own LoadFromXml reads its subtree, so the next EndElement this loop sees
            // belongs to this element.
            AciBase child = ClassFactory.CreateObject(r.Name);
            this.child.Add(child);
            child.LoadFromXml(r, Acihandle);
        }
    }

    /// <summary>
    /// For example, name "x" gives "invtrig-x"; a null name gives "invtrig-", since string.Format
    /// writes null as empty.
    /// </summary>
    public override string MakeRn() {
        return string.Format("invtrig-{0}", name);
    }

    /// <summary>
    /// The format string has no placeholders, so the empty argument array has no effect and the
    /// result is always "trigcont/state".
    /// </summary>
    public string MakePDn() {
        return string.Format("trigcont/state", new object[] {});}

}
}
