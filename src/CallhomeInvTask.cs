/*
 * Represents a callhomeInvTask record with the same read-and-write cycle as CallhomeInvPTask.
 * LoadFromXml fills six private fields plus the inherited dn, rn and status from attributes and
 * builds children through ClassFactory. The getters expose the values, and WriteXml emits them
 * again under the same option rules. The relative name is invtask- followed by name, and the
 * metadata marks descr and status as the only ReadWrite properties.
 */
using System;
using System.Xml;
using System.Text.RegularExpressions;
using Calranex.Aci;
namespace Calranex.Aci
{
/// <summary>
/// A class CallhomeInvTask, where aci class callhomeInvTask packaging all properties within its respective ACI class
/// </summary>
/// <remarks>
/// RN invtask-{name}
/// </remarks>
public class CallhomeInvTask:ManagedObject
{
    /// <summary>
    /// These fields have no setters and change only when LoadFromXml reads the matching attribute.
    /// All are strings, so no attribute here can fail conversion.
    /// </summary>
    private string childAction;
    private string descr;
    private string lcOwn;
    private string modTs;
    private string monPolDn;
    private string name;
    /// <summary>
    /// CallhomeInvTask
    /// </summary>
    public CallhomeInvTask():base()
    {
    }
    /// <summary>
    /// Places this object under the given parent managed object.
    /// </summary>
    /// <param name="pMo">Parent managed object.</param>
    public CallhomeInvTask(ManagedObject pMo):base()
    {
        // Same two-way link as the other task class: the parent link is set first, then the object
        // registers with pMo.
        SetParentManagedObject(pMo);
        pMo.AddManagedObject(this);
    }
    public override void MarkDirty()
    {
        // Overwrites the mask with 0xf, the value of FLD_MASK0.
        dirtyMask0 = FLD_MASK0;
    }
    protected internal string ChildAction
    {
        get { return childAction; }
    }
    public string Descr
    {
        get { return descr; }
    }
    public string LcOwn
    {
        get { return lcOwn; }
    }
    public string ModTs
    {
        get { return modTs; }
    }
    public string MonPolDn
    {
        get { return monPolDn; }
    }
    public string Name
    {
        get { return name; }
    }
    public void AddChild(ManagedObject mo)
    {
        // Appends without setting the child's parent link and without checking for duplicates.
        child.Add(mo);
    }
    public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
    {
        WriteXml(w, "callhomeInvTask", option);
    }
    public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
    {
        // Under Dirty, an unchanged object writes nothing, while a changed one writes a bare
        // element, because every attribute below needs the All option.
        if ((option == WriteXmlOption.Dirty) && !IsDirty())
        {
            return;
        }
        w.WriteStartElement(localName);
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("childAction", childAction);
        }
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("descr", descr);
        }
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("dn", dn);
        }
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("lcOwn", lcOwn);
        }
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("modTs", modTs);
        }
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("monPolDn", monPolDn);
        }
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("name", name);
        }
        if (option == WriteXmlOption.All)
        {
            // Falls back to the last dn segment outside brackets when rn is empty, e.g. dn
            // "uni/invtask-daily" gives "invtask-daily".
            string rnVal = string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn;
            w.WriteAttributeString("rn", rnVal);
        }
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("status", status);
        }
        childWriteXml(w, option);
        w.WriteEndElement();
    }
    public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
    {
        // Captured before the attribute walk, since IsEmptyElement is false while the reader is on
        // an attribute.
        bool empty = r.IsEmptyElement;
        SetHandle(Acihandle);
        while (r.MoveToNextAttribute())
        {
            try
            {
                switch (r.Name)
                {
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
                case "monPolDn":
                    monPolDn = r.Value;
                    break;
                case "name":
                    name = r.Value;
                    break;
                case "rn":
                    // If rn comes before dn in the element, an empty rn stays empty because dn is
                    // not yet known.
                    rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                    break;
                case "status":
                    status = r.Value;
                    break;
                default:
                    // Unknown names such as "extraInfo" are stored as "ExtraInfo"; if that Add
                    // throws, the catch stores the value using the indexer.
                    xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                    break;
                }
            }
            catch (Exception)
            {
                xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
            }
        }
        if (empty)
            return;
        // Each child element becomes an object via ClassFactory and loads its own subtree; the
        // loop stops at this element's end tag.
        while (r.Read())
        {
            if (r.NodeType == XmlNodeType.EndElement)
                break;
            if (r.NodeType != XmlNodeType.Element)
                continue;
            AciBase _ychild = ClassFactory.CreateObject(r.Name);
            child.Add(_ychild);
            _ychild.LoadFromXml(r, Acihandle);
        }
    }
    #region "Metadata"
    public override string MakeRn()
    {
        // For example, name "daily" gives "invtask-daily". NameMeta allows 1 to 64 letters,
        // digits, hyphens, dots, colons and underscores.
        return string.Format("invtask-{0}", name);
    }
    public string MakePDn()
    {
		return string.Format("None");
    }
    private const uint FLD_MASK0 = 0xfu;
    public static string[] AccessPrivilege = new string[]{"admin"};
    /// <summary>
    /// descr is ReadWrite, and its pattern limits it to at most 128 characters drawn from letters,
    /// digits, space and a fixed set of punctuation.
    /// </summary>
    public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta(
        "Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,128}",
        new string[]{},new string[]{"0-4294967295"});
    public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta(
        "Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null,
        new string[]{},new string[]{"0-4294967295"});
    public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta(
        "LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,
        new string[]{"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[]{"0-4294967295"});
    public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta(
        "ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?",
        new string[]{"defaultValue", "never"}, new string[]{"0-4294967295"});
    public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta(
        "MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null,
        new string[]{},new string[]{"0-4294967295"});
    public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta(
        "Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, "[\\-\\.:_a-zA-Z0-9]{1,64}",
        new string[]{}, new string[]{"0-4294967295"});
    public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta(
        "Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null,
        new string[]{},new string[]{"0-4294967295"});
    public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta(
        "Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}",
        new string[]{},new string[]{"0-4294967295"});
    /// <summary>
    /// Unlike the CallhomeInvPTask meta, this one fills the class-name list with FaultCounts,
    /// FaultInst and HealthInst, where the other leaves it empty. It lists eight property metas in
    /// the order WriteXml writes their attributes.
    /// </summary>
    public static readonly AciMoMeta Meta = new AciMoMeta(
        "CallhomeInvTask", "callhomeInvTask", "invtask-{name}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[]{"FaultCounts","FaultInst","HealthInst"},
        new string[]{"admin"},
        new AciPropertyMeta[]{DescrMeta,DnMeta,LcOwnMeta,ModTsMeta,MonPolDnMeta,NameMeta,RnMeta,StatusMeta});
    #endregion
}
}
