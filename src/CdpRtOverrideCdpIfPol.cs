/*
 * Models a read-only managed object whose relative name embeds a target dn, and maps it to and
 * from XML. The constructors can link it to a parent. LoadFromXml fills the private fields and the
 * inherited dn, rn and status from attributes, then builds child objects through ClassFactory.
 * WriteXml writes the same attributes back, followed by the children. MakeRn builds the name from
 * tDn, and the static metadata describes each property with its access type and listed values.
 */
using System;
using System.Runtime.CompilerServices;
using Microsoft.CSharp.RuntimeBinder;
using System.Xml;
using System.Text.RegularExpressions;

using System;
using System.Runtime.CompilerServices;
using Microsoft.CSharp.RuntimeBinder;
using System.Xml;

namespace Calranex.Aci
{
/// <summary>
/// The private fields are set only by LoadFromXml or by the tDn constructor; outside code sees them
/// through getters alone.
/// </summary>
public class CdpRtOverrideCdpIfPol : ManagedObject
{
    private string childAction;
    private string lcOwn;
    private string modTs;
    private string tCl;
    private string tDn;
    /// <summary>
    /// MarkDirty copies this value into dirtyMask0, which sets the four low bits (binary 1111).
    /// </summary>
    private const uint FLD_MASK0 = 15;

    public CdpRtOverrideCdpIfPol()
    {
        
    }

    /// <summary>
    /// Links both ways: it stores the parent reference first, then registers this object among the
    /// parent's children. A null pMo throws at the AddManagedObject call.
    /// </summary>
    public CdpRtOverrideCdpIfPol(ManagedObject pMo)
    {
        SetParentManagedObject(pMo);
        pMo.AddManagedObject(this);
        
    }

    public CdpRtOverrideCdpIfPol(ManagedObject pMo, string tDn)
    {
        SetParentManagedObject(pMo);
        pMo.AddManagedObject(this);
        // tDn is the naming property, so setting it here lets MakeRn produce the full relative
        // name at once.
        this.tDn = tDn;
        
    }

    public override void MarkDirty()
    {
        
        // This assigns rather than ORs, so the fixed mask replaces any bits set earlier.
        dirtyMask0 = FLD_MASK0 ;
    }

    /// <summary>
    /// The new modifier hides the base ChildAction and returns the value read from XML by this
    /// class.
    /// </summary>
    protected internal new string ChildAction
    {
        get {
            return childAction;
        }
    }

    public string LcOwn
    {
        get {
            return lcOwn;
        }
    }

    public string ModTs
    {
        get {
            return modTs;
        }
    }

    public string TCl
    {
        get {
            return tCl;
        }
    }

    public string TDn
    {
        get {
            return tDn;
        }
    }

    public void AddChild(ManagedObject mo)
    {
        child.Add(mo);
    }

    public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
    {
        WriteXml(w, "cdpRtOverrideCdpIfPol", option);
    }

    public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
    {
        // With Dirty and nothing dirty, the whole element is skipped, children included. With
        // Dirty on a dirty object, every attribute below is guarded by All, so only the bare
        // element and its children are written.
        if (option == WriteXmlOption.Dirty && !IsDirty())
        {
            return;
        }
        w.WriteStartElement(localName);
        if ((option == WriteXmlOption.All))
        {
            w.WriteAttributeString("childAction", childAction);
        }
        if ((option == WriteXmlOption.All))
        {
            w.WriteAttributeString("dn", dn);
        }
        if ((option == WriteXmlOption.All))
        {
            w.WriteAttributeString("lcOwn", lcOwn);
        }
        if ((option == WriteXmlOption.All))
        {
            w.WriteAttributeString("modTs", modTs);
        }
        if ((option == WriteXmlOption.All))
        {
            // With no rn but a dn, the rn is the text after the last slash outside brackets:
            // "uni/a/b" gives "b".
            w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
        }
        if ((option == WriteXmlOption.All))
        {
            w.WriteAttributeString("status", status);
        }
        if ((option == WriteXmlOption.All))
        {
            w.WriteAttributeString("tCl", tCl);
        }
        if ((option == WriteXmlOption.All))
        {
            w.WriteAttributeString("tDn", tDn);
        }
        // Children come after every attribute, because XmlWriter rejects attributes once element
        // content has started.
        childWriteXml(w, option);
        w.WriteEndElement();
    }
    public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
    {
        // IsEmptyElement must be read before moving through attributes. Once the reader sits on an
        // attribute node it reports false, so a later check would treat an empty element as having
        // content.
        bool isEmpty = r.IsEmptyElement;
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
                    case "dn":
                        dn = r.Value;
                        break;
                    case "lcOwn":
                        lcOwn = r.Value;
                        break;
                    case "modTs":
                        modTs = r.Value;
                        break;
                    case "rn":
                        // An empty rn is rebuilt from dn only if the dn attribute came earlier in
                        // the element; if rn is met first, the empty value is kept.
                        rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                        break;
                    case "status":
                        status = r.Value;
                        break;
                    case "tCl":
                        tCl = r.Value;
                        break;
                    case "tDn":
                        tDn = r.Value;
                        break;
                    default:
                        // Unknown attributes are kept under their name with the first letter
                        // raised by Utils.FirstCharUpper, for example "foo" under "Foo".
                        xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                        break;

                }
            }
            catch
            {
                // Any exception in the switch falls back to assigning through the indexer, so the
                // attribute loop goes on instead of stopping the load.
                xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
            }
        }

        if (isEmpty)
        {
            return;
        }
        
        // Each child element is created from its tag name and reads its own subtree. The loop
        // returns on the first end tag it meets, which is this element's own tag only if each
        // child consumes its own end tag.
        while (r.Read())
        {
            if (r.NodeType == XmlNodeType.EndElement)
            {
                return;
            }
            if (r.NodeType != XmlNodeType.Element)
            {
                continue;
            }
            AciBase t = ClassFactory.CreateObject(r.Name);
            child.Add(t);
            t.LoadFromXml(r, Acihandle);
        }
    }
    public override string MakeRn()
    {
        // For example, tDn "uni/infra/x" gives "rtinfraOverrideCdpIfPol-[uni/infra/x]". The
        // brackets keep the slashes inside tDn from being read as separators by the rn regex.
        return string.Format("rtinfraOverrideCdpIfPol-[{0}]", tDn);
    }

    public string MakePDn()
    {
        // This returns the literal text "None"; no parent dn is built from the fields.
        return string.Format("None"  );
    }
    
    /// <summary>
    /// These are the same three privileges that are passed to the Meta object below.
    /// </summary>
    public static string[] AccessPrivilege = {"access-connectivity-l1", "access-protocol-l1", "admin"};

    public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0 , 256 , null, new string[]{}, new string[]{"0-4294967295"
, });

    public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null , null , null, new string[]{"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf", }, new string[]{"0-4294967295"
, });

    /// <summary>
    /// The pattern accepts values shaped like YYYY-MM-DDThh:mm:ss, with an optional three-digit
    /// fraction and an optional +hh:mm offset. "never" is listed as a further value.
    /// </summary>
    public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null , null , @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",new string[]{"defaultValue", "never", }, new string[]{"0-4294967295"
, });

    public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0 , 256 , null, new string[]{}, new string[]{"0-4294967295"
, });

    /// <summary>
    /// Status is the only ReadWrite property here. Its pattern takes up to three comma-joined words
    /// from created, modified and deleted, for example "created,modified", and it also matches the
    /// empty string.
    /// </summary>
    public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null , null , @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}",new string[]{}, new string[]{"0-4294967295"
, });

    public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null , null , null, new string[]{"defaultValue", "infraAttPolicyGroup", "unspecified", }, new string[]{"0-4294967295"
, });

    /// <summary>
    /// TDn is the Naming property, which matches the {[TDn]} slot in the rn template given to Meta.
    /// </summary>
    public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 0 , 256 , null, new string[]{}, new string[]{"0-4294967295"
, });

    public static readonly AciMoMeta Meta = new AciMoMeta("CdpRtOverrideCdpIfPol", "cdpRtOverrideCdpIfPol", "rtinfraOverrideCdpIfPol-{[TDn]}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[]{}, new string[]{"access-connectivity-l1", "access-protocol-l1", "admin", }, new AciPropertyMeta[]{DnMeta, LcOwnMeta, ModTsMeta, RnMeta, StatusMeta, TClMeta, TDnMeta,});
}
}
