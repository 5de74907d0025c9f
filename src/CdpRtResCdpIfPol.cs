/*
 * Models a read-only managed object with a fixed relative name, and maps it to and from XML. The
 * parent constructor links both sides. LoadFromXml fills the private fields and the inherited dn,
 * rn and status from attributes, then creates children through ClassFactory. WriteXml writes those
 * attributes followed by the children. Its metadata marks TDn as ReadOnly rather than Naming,
 * because MakeRn does not use it.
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
public class CdpRtResCdpIfPol : ManagedObject
{
    private string childAction;
    private string lcOwn;
    private string modTs;
    private string tCl;
    private string tDn;
    /// <summary>
    /// MarkDirty copies this mask into dirtyMask0, setting the four low bits.
    /// </summary>
    private const uint FLD_MASK0 = 15;

    public CdpRtResCdpIfPol()
    {
        
    }

    /// <summary>
    /// Stores the parent reference and then registers with the parent. A null pMo throws at the
    /// AddManagedObject call.
    /// </summary>
    public CdpRtResCdpIfPol(ManagedObject pMo)
    {
        SetParentManagedObject(pMo);
        pMo.AddManagedObject(this);
        
    }

    public override void MarkDirty()
    {
        
        // Assigning replaces earlier dirty bits instead of adding to them.
        dirtyMask0 = FLD_MASK0 ;
    }

    /// <summary>
    /// Hides the base member with the childAction value read from XML.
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
        WriteXml(w, "cdpRtResCdpIfPol", option);
    }

    public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
    {
        // A clean object under Dirty writes nothing. A dirty one writes only the bare element and
        // its children, because each attribute is written only for All.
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
            // A missing rn is cut from dn at the last slash outside brackets. For example,
            // "uni/infra/rtresCdpIfPol" gives "rtresCdpIfPol", and the slashes in "a/b-[c/d]" are
            // skipped inside the brackets, leaving "b-[c/d]".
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
        childWriteXml(w, option);
        w.WriteEndElement();
    }
    public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
    {
        // Captured before attribute navigation, because IsEmptyElement is false while the reader
        // is on an attribute node.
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
                        // The fallback to dn works only when the dn attribute appeared before rn;
                        // otherwise dn is still unset here.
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
                        xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                        break;

                }
            }
            catch
            {
                // If the switch throws, the value is stored through the indexer instead, and the
                // loop continues with the next attribute.
                xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
            }
        }

        if (isEmpty)
        {
            return;
        }
        
        // Children are built by ClassFactory from the tag name and left to consume their own
        // subtree, so the first end tag reached closes this element.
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
        // The relative name is the same constant for every instance, which matches the
        // "rtresCdpIfPol" template in Meta.
        return string.Format("rtresCdpIfPol"  );
    }

    public string MakePDn()
    {
        // This returns the literal "None" and does not derive a parent dn.
        return string.Format("None"  );
    }
    
    public static string[] AccessPrivilege = {"access-connectivity-l1", "access-protocol-l1", "admin"};

    public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0 , 256 , null, new string[]{}, new string[]{"0-4294967295"
, });

    public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null , null , null, new string[]{"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf", }, new string[]{"0-4294967295"
, });

    public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null , null , @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",new string[]{"defaultValue", "never", }, new string[]{"0-4294967295"
, });

    public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0 , 256 , null, new string[]{}, new string[]{"0-4294967295"
, });

    public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null , null , @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}",new string[]{}, new string[]{"0-4294967295"
, });

    /// <summary>
    /// The listed values here include "infraInfra" and no attachment policy group.
    /// </summary>
    public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null , null , null, new string[]{"defaultValue", "infraInfra", "unspecified", }, new string[]{"0-4294967295"
, });

    /// <summary>
    /// TDn is ReadOnly here because the fixed relative name does not carry it.
    /// </summary>
    public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0 , 256 , null, new string[]{}, new string[]{"0-4294967295"
, });

    /// <summary>
    /// The third argument is a plain name with no placeholder, so no property feeds the relative
    /// name.
    /// </summary>
    public static readonly AciMoMeta Meta = new AciMoMeta("CdpRtResCdpIfPol", "cdpRtResCdpIfPol", "rtresCdpIfPol", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[]{}, new string[]{"access-connectivity-l1", "access-protocol-l1", "admin", }, new AciPropertyMeta[]{DnMeta, LcOwnMeta, ModTsMeta, RnMeta, StatusMeta, TClMeta, TDnMeta,});
}
}
