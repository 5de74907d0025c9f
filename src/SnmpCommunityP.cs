namespace Calranex.Aci
{
using System;
using System.Text.RegularExpressions;
using System.Xml;
using System.ComponentModel.DataAnnotations;

/// <summary>
/// A class that represents the concrete snmpCommunityP managed object.
/// </summary>
public class SnmpCommunityP : ManagedObject
{
    private string childAction;
    private string descr;
    private string lcOwn;
    private string modTs;
    private string name;
    /// <summary>
    /// uid is parsed as an unsigned 16-bit value, so values above 65535 or negative values fail to
    /// parse on load.
    /// </summary>
    private ushort uid;
    /// <summary>
    /// Bits 0x1 to 0x8 are tested by inline literals in WriteXml (dn, rn, status, extra
    /// properties). Descr and name take the next two bits, 16 and 32.
    /// </summary>
    private const uint FLD_MASK0_DESCR = 16u;
    private const uint FLD_MASK0_NAME = 32u;
    /// <summary>
    /// The union of all six bits (1+2+4+8+16+32 = 63), so MarkDirty makes every maskable attribute
    /// appear in a dirty write.
    /// </summary>
    private const uint FLD_MASK0 = 63u;

    /// <summary>
    /// The constructor.
    /// </summary>
    public SnmpCommunityP() : base()
    {
    }

    /// <summary>
    /// The constructor.
    /// </summary>
    public SnmpCommunityP(ManagedObject pMo) : base()
    {
        SetParentManagedObject(pMo);
        pMo.AddManagedObject(this);
    }

    /// <summary>
    /// This method makes the current instance to be dirty and triggers synchronization 
    /// </summary>
    public override void MarkDirty()
    {
        // Replaces the mask rather than OR-ing into it. Any narrower setting is lost, and
        // everything maskable is written.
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
    [RegularExpression(@"^[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}$")]
    public string Descr
    {
        get
        {
            return descr;
        }

        set
        {
            // Checks the value against the RegularExpression attribute on this property before
            // anything is stored. An invalid value throws, and then neither the mask nor the field
            // changes. A null value passes, since RegularExpression treats null as valid.
            Validator.ValidateProperty(value, new ValidationContext(this, null, null) {MemberName="Descr"});
            // Setting the bit before the assignment is safe only because validation has already
            // passed.
            dirtyMask0 |= FLD_MASK0_DESCR;
            descr = value;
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
    /// Name
    /// </summary>
    /// <remarks><para>Output, Naming</para>
    /// <para>Range:    1-32</para>
    /// </remarks>
    [StringLength(32, MinimumLength=1)]
    public string Name
    {
        get
        {
            return name;
        }

        set
        {
            // Enforces a length of 1 to 32 through StringLength. An empty string throws; a null
            // value passes.
            Validator.ValidateProperty(value, new ValidationContext(this, null, null) {MemberName="Name"});
            dirtyMask0 |= FLD_MASK0_NAME;
            name = value;
        }
    }

    /// <summary>
    /// Uid
    /// </summary>
    /// <remarks><para>Output, ReadOnly</para></remarks>
    public ushort Uid
    {
        get
        {
            return uid;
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
        WriteXml(w, "snmpCommunityP", option);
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
        if( option == WriteXmlOption.Dirty && !IsDirty())
        {
            return;
        }

        w.WriteStartElement(localName);

        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("childAction", childAction);
        }
        // In All mode every one of these attributes is written. In Dirty mode an attribute is
        // written only when its bit is set. childAction, lcOwn, modTs and uid have no bit, so they
        // appear only in full output.
        if (option != WriteXmlOption.Dirty || (0 != (dirtyMask0 & FLD_MASK0_DESCR)))
        {

            w.WriteAttributeString("descr", descr);
        }
        if (option != WriteXmlOption.Dirty || (0 != (dirtyMask0 & 0x1u)))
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
        if (option != WriteXmlOption.Dirty || (0 != (dirtyMask0 & FLD_MASK0_NAME)))
        {

            w.WriteAttributeString("name", name);
        }
        if (option != WriteXmlOption.Dirty || (0 != (dirtyMask0 & 0x2u)))
        {

            // The derived rn is the last path segment of dn. For example "x/community-a" gives
            // "community-a".
            w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
        }
        if (option != WriteXmlOption.Dirty || (0 != (dirtyMask0 & 0x4u)))
        {

            w.WriteAttributeString("status", status);
        }
        if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid"))
        {
            // XmlConvert gives an invariant-culture number string, which is the inverse of the
            // ToUInt16 parse used on load.
            w.WriteAttributeString("uid", XmlConvert.ToString(uid));
        }
        // Extra properties share one dirty bit. Keys were capitalized on load and are lower-cased
        // back to form the attribute names.
        if (option != WriteXmlOption.Dirty || (0 != (dirtyMask0 & 0x8u)))
        {
            foreach (string xk in xtraProperty.Keys)
            {
                w.WriteAttributeString(Utils.FirstCharLower(xk), xtraProperty[xk]);
            }
        }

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
        // Read before attributes are visited, since IsEmptyElement is meaningful only while the
        // reader sits on the element.
        bool isEmpty = r.IsEmptyElement;
        SetHandle(Acihandle);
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
                    case "name":
                        name = r.Value;
                        break;
                    case "rn":
                        rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                        break;
                    case "status":
                        status = r.Value;
                        break;
                    case "uid":
                        // A value that is not a valid UInt16 throws here. The catch below then
                        // keeps the raw text as an extra property, and uid stays 0.
                        uid = XmlConvert.ToUInt16(r.Value);
                        break;
                    default:
                        xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                        break;
                }
            }
            catch
            {
                xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
            }
        }

        if(isEmpty)
        {
            return;
        }

        while( r.Read() )
        {
            if( r.NodeType == XmlNodeType.EndElement )
            {
                return;
            }

            if( r.NodeType != XmlNodeType.Element )
            {
                continue;
            }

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
        // An RN of "community-{name}" matches the naming pattern in Meta. For example, name
        // "public" gives "community-public".
        return String.Format("community-{0}", name);
    }

    /// <summary>
    /// The method that constructs the parent DN 
    /// </summary>
    public string MakePDn()
    {
        // Returns the literal text "None" and not a null reference, so callers cannot treat it as
        // a real parent DN by checking for null.
        return String.Format("None");
    }

    /// <summary>
    /// This copy must stay in step with the privilege array passed to Meta.
    /// </summary>
    public static string[] AccessPrivilege = {
        "admin",
        "fabric-protocol-mgmt"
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
    public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", 
    typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 1, 
    32, null, new string[] {}, new[] {"0-4294967295"});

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
    /// The Property Meta class that hold information and meta data about a given property
    /// <summary>
    public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid", 
    typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), 
    default(uint?), null, new string[] {}, new[] {"0-4294967295"});

    /// <summary>
    /// The Managed Object Meta class that has information and properties 
    /// metadata for the snmpCommunityP managed object
    /// </summary>
    public static readonly AciMoMeta Meta = new AciMoMeta("SnmpCommunityP", "snmpCommunityP", "community-{name}", _VersionMeta.Version102j, 
    AciMoMeta.AccessType.InputOutput, new string[] {}, new[] {"admin", "fabric-protocol-mgmt"}, new[] {DescrMeta, DnMeta, LcOwnMeta, ModTsMeta, NameMeta, RnMeta, StatusMeta, UidMeta});

}
}
