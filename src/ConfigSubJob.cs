/*
 * Models a read-only configuration sub-job record that is filled from XML and written back to XML.
 * LoadFromXml copies known attributes into private fields, keeps unknown or unparsable ones in
 * xtraProperty, and then builds one child object per nested element. WriteXml writes those same
 * fields back as attributes, followed by the children. The property and object metadata list the
 * allowed values and patterns for each field. MakeRn builds the relative name from the two Naming
 * fields, type and destShard.
 */
using System;
using System.Text.RegularExpressions;
using System.Xml;

namespace Calranex.Aci
{
public class ConfigSubJob : ManagedObject
{
    /// <summary>
    /// Has no entry in the metadata list below, yet it is still read from and written to XML like
    /// the other attributes.
    /// </summary>
    protected internal string ChildAction { get { return childAction;} }

    public string Descr { get { return descr;} }

    public string DestShard { get { return destShard;} }

    public string Details { get { return details;} }

    public string ExecuteTime { get { return executeTime;} }

    public string LcOwn { get { return lcOwn;} }

    public string ModTs { get { return modTs;} }

    public string Name { get { return name;} }

    public string OperSt { get { return operSt;} }

    /// <summary>
    /// Parsed with XmlConvert.ToUInt32 on load, so it stays 0 when the attribute is absent.
    /// </summary>
    public uint RetriesUsed { get { return retriesUsed;} }

    public string Type { get { return type;} }

    /// <summary>
    /// Same single privilege as the one listed in Meta below.
    /// </summary>
    public static string[] AccessPrivilege = new string[] { "admin" };

    #region Property Meta
    /// <summary>
    /// The pattern allows 0 to 128 characters drawn from letters, digits, space and the listed
    /// punctuation; the last argument gives the full unsigned 32-bit range.
    /// </summary>
    public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[] {  }, new string[] { "0-4294967295" });
    
    /// <summary>
    /// Marked Naming, so together with type it forms the relative name; allowed values are the
    /// three listed constants, with a range of 0-32.
    /// </summary>
    public static readonly AciPropertyMeta DestShardMeta = new AciPropertyMeta("DestShard", "destShard", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] { "defaultValue", "local", "undefined" }, new string[] { "0-32" });
    
    public static readonly AciPropertyMeta DetailsMeta = new AciPropertyMeta("Details", "details", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 512, null, new string[] {  }, new string[] { "0-4294967295" });
    
    public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });
    
    /// <summary>
    /// The pattern accepts a yyyy-MM-ddTHH:mm:ss timestamp with optional three-digit fractional
    /// seconds and an optional +hh:mm offset.
    /// </summary>
    public static readonly AciPropertyMeta ExecuteTimeMeta = new AciPropertyMeta("ExecuteTime", "executeTime", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {  }, new string[] { "0-4294967295" });
    
    public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new string[] { "0-4294967295" });
    
    public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" });
    
    public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[\-\.:_a-zA-Z0-9]{0,64}", new string[] {  }, new string[] { "0-4294967295" });
    
    public static readonly AciPropertyMeta OperStMeta = new AciPropertyMeta("OperSt", "operSt", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "fail-no-retry", "failed", "pending", "running", "success", "success-with-warnings", "timeout" }, new string[] { "0-4294967295" });
    
    public static readonly AciPropertyMeta RetriesUsedMeta = new AciPropertyMeta("RetriesUsed", "retriesUsed", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
    
    public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });
    
    /// <summary>
    /// Accepts up to three comma-separated words from created, modified and deleted, for example
    /// "created,modified".
    /// </summary>
    public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {  }, new string[] { "0-4294967295" });
    
    public static readonly AciPropertyMeta TypeMeta = new AciPropertyMeta("Type", "type", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] { "defaultValue", "export-authentication", "export-data", "import-authentication", "import-data" }, new string[] { "0-4294967295" });
    

    #endregion

    #region Mo Meta

    /// <summary>
    /// The third argument is the naming pattern, and MakeRn fills it in the same order: type first,
    /// then destShard.
    /// </summary>
    public static readonly AciMoMeta Meta = new AciMoMeta("ConfigSubJob", "configSubJob", "job-{type}-shard-{destShard}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {  }, new string[] { "admin" }, new AciPropertyMeta[] { DescrMeta, DestShardMeta, DetailsMeta, DnMeta, ExecuteTimeMeta, LcOwnMeta, ModTsMeta, NameMeta, OperStMeta, RetriesUsedMeta, RnMeta, StatusMeta, TypeMeta });
    #endregion

    #region sub-Managed Objects

    #endregion


    /// <summary>
    /// MarkDirty copies this constant into dirtyMask0.
    /// </summary>
    private const uint FLD_MASK0 = (uint)(15U);
    private string childAction;
    private string descr;
    private string destShard;
    private string details;
    private string executeTime;
    private string lcOwn;
    private string modTs;
    private string name;
    private string operSt;
    private uint retriesUsed;
    private string type;

    #region Constructors
    public ConfigSubJob()
    {
        
    }
    /// <summary>
    /// The parent is set first, and then this object adds itself to the parent's child collection,
    /// so the link is made in both directions.
    /// </summary>
    public ConfigSubJob(ManagedObject pMo)
    {
        SetParentManagedObject(pMo);
        pMo.AddManagedObject(this);
    }
    #endregion

    /// <summary>
    /// Sets the whole mask at once rather than marking single fields.
    /// </summary>
    public override void MarkDirty()
    {
        dirtyMask0 = FLD_MASK0;
    }
    public void AddChild(ManagedObject mo)
    {
        child.Add(mo);
    }

    public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
    {
        WriteXml(w, "configSubJob", option);
    }

    /// <summary>
    /// With the Dirty option, a clean object writes nothing at all. Every attribute below is
    /// written only when the option is All, so any other option that gets past the first check
    /// writes an element with no attributes, only children.
    /// </summary>
    public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
    {
        if (option == WriteXmlOption.Dirty && !IsDirty())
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
            w.WriteAttributeString("destShard", destShard);
        }
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("details", details);
        }
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("dn", dn);
        }
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("executeTime", executeTime);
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
            w.WriteAttributeString("name", name);
        }
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("operSt", operSt);
        }
        if (option == WriteXmlOption.All)
        {
            // XmlConvert produces invariant-culture text, which matches the ToUInt32 parse on
            // load.
            w.WriteAttributeString("retriesUsed", System.Xml.XmlConvert.ToString(retriesUsed));
        }
        if (option == WriteXmlOption.All)
        {
            // When rn is empty and dn is set, the regex removes everything up to the last '/' that
            // sits outside square brackets. The balancing group d tracks bracket depth, and the
            // (?(d)(?!)) check rejects unbalanced prefixes. For example, "uni/a/job-[b/c]" gives
            // "job-[b/c]".
            w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/",""): rn);
        }
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("status", status);
        }
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("type", type);
        }
        // Children are written inside this element, before its end tag.
        childWriteXml(w, option);
        w.WriteEndElement();
    }


    public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
    {
        // Captured before the attribute loop, because MoveToNextAttribute moves the reader off the
        // element node, and IsEmptyElement then no longer describes it.
        bool fromRest = r.IsEmptyElement;

        SetHandle(Acihandle);
        // Each attribute is read in document order, so any field that depends on another field
        // only sees values that came earlier.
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
                        
                    case "destShard":
                        this.destShard = r.Value;
                        break;
                        
                    case "details":
                        this.details = r.Value;
                        break;
                        
                    case "dn":
                        this.dn = r.Value;
                        break;
                        
                    case "executeTime":
                        this.executeTime = r.Value;
                        break;
                        
                    case "lcOwn":
                        this.lcOwn = r.Value;
                        break;
                        
                    case "modTs":
                        this.modTs = r.Value;
                        break;
                        
                    case "name":
                        this.name = r.Value;
                        break;
                        
                    case "operSt":
                        this.operSt = r.Value;
                        break;
                        
                    case "retriesUsed":
                        this.retriesUsed = System.Xml.XmlConvert.ToUInt32(r.Value);
                        break;
                        
                    case "rn":
                        // Uses the same dn-trimming regex as WriteXml, but only when dn has
                        // already been read. If rn comes before dn in the attribute list, an empty
                        // rn stays empty.
                        this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/",""): r.Value;
                        break;
                        
                    case "status":
                        this.status = r.Value;
                        break;
                        
                    case "type":
                        this.type = r.Value;
                        break;
                        
                    default:
                        // Unknown attribute names are stored with their first letter capitalized.
                        xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                        break;
                }
            }
            catch
            {
                // Reached when any case throws, for example a non-numeric or negative retriesUsed,
                // or an Add that fails. The raw text is then assigned through the indexer under
                // the capitalized name.
                xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
            }
        }
        // An empty element has no content or end tag to read, so the method stops after the
        // attributes.
        if (fromRest)
        {
            return;
        }

        // The first end tag seen here is treated as this element's own. Each child's LoadFromXml
        // must therefore consume its own subtree for this loop to stop at the right place.
        while (r.Read())
        {
            if (r.NodeType == XmlNodeType.EndElement)
            {
                return;
            }
            if (r.NodeType != XmlNodeType.Element)
            {
                // Text, whitespace and other non-element nodes between children are skipped.
                continue;
            }
            // The element name picks the class to create. The result is added to child before it
            // loads itself from the same reader.
            AciBase mo = (AciBase)ClassFactory.CreateObject(r.Name);
            child.Add(mo);
            mo.LoadFromXml(r,Acihandle);
        }
    }
    public override string MakeRn()
    {
        // For example, type "export-data" and destShard "local" give
        // "job-export-data-shard-local".
        return string.Format(@"job-{0}-shard-{1}", type, destShard);
    }
    public string MakePDn()
    {
        // Returns the fixed text "None" whatever the object's state, since the format string has
        // no placeholders.
        return string.Format(@"None");
    }
}

}
