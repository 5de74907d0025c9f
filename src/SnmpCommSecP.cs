namespace Calranex.Aci
{
using System;
using System.Text.RegularExpressions;
using System.Xml;
using System.ComponentModel.DataAnnotations;

/// <summary>
/// A class that represents the concrete snmpCommSecP managed object.
/// </summary>
public class SnmpCommSecP : ManagedObject
{
    /// <summary>
    /// Every property of this class is exposed only through a getter, so its fields change only
    /// when LoadFromXml reads attributes; nothing here writes them directly.
    /// </summary>
    private string childAction;
    private string descr;
    private string lcOwn;
    private string modTs;
    private string monPolDn;
    private string name;
    private string operSt;
    private string operStQual;
    /// <summary>
    /// Covers bits 0 to 3 (15 = 1 + 2 + 4 + 8). No property here has a bit of its own, because none
    /// has a setter.
    /// </summary>
    private const uint FLD_MASK0 = 15u;

    /// <summary>
    /// The constructor.
    /// </summary>
    public SnmpCommSecP() : base()
    {
    }

    /// <summary>
    /// The constructor.
    /// </summary>
    public SnmpCommSecP(ManagedObject pMo) : base()
    {
        // The parent is recorded first and only then is this object added to the parent's
        // collection, so the parent always receives a child that already knows its parent.
        SetParentManagedObject(pMo);
        pMo.AddManagedObject(this);
    }

    /// <summary>
    /// This method makes the current instance to be dirty and triggers synchronization 
    /// </summary>
    public override void MarkDirty()
    {
        // Sets every bit this class defines in one step, so a dirty write treats the object as
        // changed. Since WriteXml here emits attributes only for the All option, a dirty write
        // still produces an empty element, plus any dirty children.
        dirtyMask0 = FLD_MASK0;
    }

    /// <summary>
    /// Command to insert, modify or delete this managed object. Applicable only in the 
    /// context of <c>AciContext.BulkRequests()</c> and <c>AciContext.ConfigRequests()</c> 
    /// </summary>
    /// <remarks><para>Input/Output, Naming</para></remarks>
    protected internal string ChildAction
    {
        get
        {
            return childAction;
        }
    }

    /// <summary>
    /// Description
    /// </summary>
    /// <remarks><para>Input/Output, ReadWrite</para>
    /// <para>Regex: [ !#$%&amp;\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}
    /// </para></remarks>
    public string Descr
    {
        get
        {
            return descr;
        }
    }

    /// <summary>
    /// LcOwn
    /// </summary>
    /// <remarks><para>Output, ReadOnly</para>
    /// <para>Constant:    local, policy, replica, resolveOnBehalf, implicit.
    /// </para></remarks>
    public string LcOwn
    {
        get
        {
            return lcOwn;
        }
    }

    /// <summary>
    /// ModTs
    /// </summary>
    /// <remarks><para>Output, ReadOnly</para>
    /// <para>Regex: ([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?
    /// </para><para>Constant:    never.
    /// </para></remarks>
    public string ModTs
    {
        get
        {
            return modTs;
        }
    }

    /// <summary>
    /// MonPolDn
    /// </summary>
    /// <remarks><para>Output, ReadOnly</para>
    /// <para>Range:    0-256</para>
    /// </remarks>
    public string MonPolDn
    {
        get
        {
            return monPolDn;
        }
    }

    /// <summary>
    /// Name
    /// </summary>
    /// <remarks><para>Output, Naming</para>
    /// <para>Range:    1-32</para>
    /// </remarks>
    public string Name
    {
        get
        {
            return name;
        }
    }

    /// <summary>
    /// OperSt
    /// </summary>
    /// <remarks><para>Output, ReadOnly</para>
    /// <para>Constant:    failed, ok, degraded, initializing, resetting,
    /// defaultValue.
    /// </para></remarks>
    public string OperSt
    {
        get
        {
            return operSt;
        }
    }

    /// <summary>
    /// OperStQual
    /// </summary>
    /// <remarks><para>Output, ReadOnly</para>
    /// <para>Range:    0-512</para>
    /// </remarks>
    public string OperStQual
    {
        get
        {
            return operStQual;
        }
    }

    /// <summary>
    /// Adds a managed object as a child to this managed object
    /// </summary>
    ///<param name="mo">The managed object that is to be added as a child</param>
    public void AddChild(ManagedObject mo)
    {
        child.Add(mo);
    }

    /// <summary>
    /// Serializes the managed object. The output will include the dirty 
    /// properties only, if the member option is given as WriteXmlOption.Dirty
    /// </summary>
    ///<param name="w">The XmlWriter to which to write the output</param>
    ///<param name="option"> Option to decides dirty or whole object</param>
    public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
    {
        WriteXml(w, "snmpCommSecP", option);
    }

    /// <summary>
    /// Serializes the managed object. The output will include the dirty 
    /// properties only, if the member option is given as WriteXmlOption.Dirty
    /// </summary>
    ///<param name="w">The XmlWriter to which to write the output</param>
    ///<param name="localName">The local name of the xml element</param>
    ///<param name="option"> Option to decides dirty or whole object</param>
    public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
    {
        // When only changes are wanted and nothing is marked dirty, the element is skipped
        // entirely, children included.
        if( option == WriteXmlOption.Dirty && !IsDirty())
        {
            return;
        }

        w.WriteStartElement(localName);

        // Each attribute below is written only in full mode. In Dirty mode the element is written
        // with no attributes at all, so it can carry only children.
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
            w.WriteAttributeString("operSt", operSt);
        }
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("operStQual", operStQual);
        }
        if (option == WriteXmlOption.All)
        {
            // If no rn was loaded, it is derived from the last segment of dn. For dn
            // "sys/snmp/inst/community-x", the regex strips "sys/snmp/inst/" and leaves
            // "community-x".
            w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
        }
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("status", status);
        }

        // Children are written inside this element with the same option, so the end element must
        // follow them.
        childWriteXml(w, option);

        w.WriteEndElement();
    }

    /// <summary>
    /// Loads the current managed object and its children from an XML reader 
    /// </summary>
    ///<param name="r">The XmlReader from which the managed object is loaded</param>
    /// <param name="Acihandle">Handle to TM script context</param>
    public override void LoadFromXml(XmlReader r, AciHandle Acihandle=null)
    {
        // Read before any attribute is visited. After MoveToNextAttribute the reader sits on an
        // attribute node, and IsEmptyElement no longer describes the element.
        bool isEmpty = r.IsEmptyElement;
        SetHandle(Acihandle);
        // Attributes are taken in document order. Because rn falls back to dn, it can derive only
        // when dn appeared before it in the element.
        while(r.MoveToNextAttribute())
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
                    case "operSt":
                        operSt = r.Value;
                        break;
                    case "operStQual":
                        operStQual = r.Value;
                        break;
                    case "rn":
                        rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                        break;
                    case "status":
                        status = r.Value;
                        break;
                    default:
                        // Attributes with no matching field are kept under a capitalized key
                        // rather than dropped.
                        xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                        break;
                }
            }
            catch
            {
                // A failure while parsing a known attribute stores the raw value as an extra
                // property instead, so the rest of the attributes are still read.
                xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
            }
        }

        // A self-closing element has no children and no end tag. Reading further would consume the
        // siblings that follow it.
        if(isEmpty)
        {
            return;
        }

        while( r.Read() )
        {
            // The first end element reached is this element's own, because every child call
            // consumes its own subtree before returning.
            if( r.NodeType == XmlNodeType.EndElement )
            {
                return;
            }

            // Text, whitespace and comments between children are ignored.
            if( r.NodeType != XmlNodeType.Element )
            {
                continue;
            }

            // The element name picks the class to create. The new child is added before it loads,
            // so it stays in the list even if its load throws.
            AciBase b = ClassFactory.CreateObject(r.Name);
            child.Add(b);
            b.LoadFromXml(r, Acihandle);
        }
        return;
    }

    /// <summary>
    /// The method that constructs the RN (relative name) 
    /// </summary>
    public override string MakeRn()
    {
        // Must match the naming pattern "community-{name}" in Meta. A null name gives
        // "community-".
        return String.Format("community-{0}", name);
    }

    /// <summary>
    /// The method that constructs the parent DN 
    /// </summary>
    public string MakePDn()
    {
        // A fixed parent location. It does not depend on any field of this instance.
        return String.Format("sys/snmp/inst");
    }

    /// <summary>
    /// Must list the same privileges as the second array passed to Meta; the two are separate
    /// copies.
    /// </summary>
    public static string[] AccessPrivilege = {
        "access-protocol-l3",
        "access-protocol-mgmt",
        "admin",
        "fabric-protocol-l3",
        "fabric-protocol-mgmt",
        "tenant-ext-protocol-l3",
        "tenant-protocol-l3"
    };

    /// <summary>
    /// The Property Meta class that hold information and meta data about a given property
    /// <summary>
    public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", 
    typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, default(uint?), 
    default(uint?), @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[] {}, new[] {"0-4294967295"});

    /// <summary>
    /// The Property Meta class that hold information and meta data about a given property
    /// <summary>
    public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", 
    typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 
    256, null, new string[] {}, new[] {"0-4294967295"});

    /// <summary>
    /// The Property Meta class that hold information and meta data about a given property
    /// <summary>
    public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", 
    typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), 
    default(uint?), null, new[] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new[] {"0-4294967295"});

    /// <summary>
    /// The Property Meta class that hold information and meta data about a given property
    /// <summary>
    public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", 
    typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), 
    default(uint?), @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new[] {"defaultValue", "never"}, new[] {"0-4294967295"});

    /// <summary>
    /// The Property Meta class that hold information and meta data about a given property
    /// <summary>
    public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", 
    typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 
    256, null, new string[] {}, new[] {"0-4294967295"});

    /// <summary>
    /// The Property Meta class that hold information and meta data about a given property
    /// <summary>
    public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", 
    typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 1, 
    32, null, new string[] {}, new[] {"0-4294967295"});

    /// <summary>
    /// The Property Meta class that hold information and meta data about a given property
    /// <summary>
    public static readonly AciPropertyMeta OperStMeta = new AciPropertyMeta("OperSt", "operSt", 
    typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), 
    default(uint?), null, new[] {"defaultValue", "degraded", "failed", "initializing", "ok", "resetting"}, new[] {"0-4294967295"});

    /// <summary>
    /// The Property Meta class that hold information and meta data about a given property
    /// <summary>
    public static readonly AciPropertyMeta OperStQualMeta = new AciPropertyMeta("OperStQual", "operStQual", 
    typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 
    512, null, new string[] {}, new[] {"0-4294967295"});

    /// <summary>
    /// The Property Meta class that hold information and meta data about a given property
    /// <summary>
    public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", 
    typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 
    256, null, new string[] {}, new[] {"0-4294967295"});

    /// <summary>
    /// The Property Meta class that hold information and meta data about a given property
    /// <summary>
    public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", 
    typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, default(uint?), 
    default(uint?), @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new[] {"0-4294967295"});

    /// <summary>
    /// The Managed Object Meta class that has information and properties 
    /// metadata for the snmpCommSecP managed object
    /// </summary>
    public static readonly AciMoMeta Meta = new AciMoMeta("SnmpCommSecP", "snmpCommSecP", "community-{name}", _VersionMeta.Version102j, 
    AciMoMeta.AccessType.OutputOnly, new[] {"FaultCounts", "HealthInst", "SnmpRsCommToCtxAtt", "SnmpRtCommSecPClientGrpAtt"}, new[] {"access-protocol-l3", "access-protocol-mgmt", "admin", "fabric-protocol-l3", "fabric-protocol-mgmt", "tenant-ext-protocol-l3", "tenant-protocol-l3"}, new[] {DescrMeta, DnMeta, LcOwnMeta, ModTsMeta, MonPolDnMeta, NameMeta, OperStMeta, OperStQualMeta, RnMeta, StatusMeta});

}
}
