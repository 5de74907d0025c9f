/*
 * Holds the state of one SNMP instance node, which is filled from XML and written back out. Every
 * public property is get-only, and LoadFromXml is the only method here that assigns the fields. It
 * copies each known attribute, keeps unknown or failing ones in xtraProperty, then builds child
 * objects through ClassFactory until it reaches this element's end tag. WriteXml emits the
 * attributes only under All. Under any other option it writes just the element and its children,
 * and a Dirty write first requires IsDirty. MakePDn returns a fixed parent path.
 */
using System;
using System.Linq;
using System.Xml;
using System.Text.RegularExpressions;

namespace Calranex.Aci
{
public class SnmpInst : ManagedObject
{
    
     /// <summary>
     /// Kept as raw text. The metadata lists defaultValue, disabled and enabled, but nothing in
     /// this class checks the value against that list.
     /// </summary>
     private string adminSt;
     private string childAction;
     private string contact;
     private string descr;
     /// <summary>
     /// Stored as received. The metadata pattern expects digit groups separated by commas, for
     /// example "12,34,5", or an empty string.
     /// </summary>
     private string engId;
     /// <summary>
     /// Stays a string even though its metadata gives the range 0-128; this class never parses it.
     /// </summary>
     private string engIdLen;
     private string lastInitTs;
     private string lcOwn;
     private string loc;
     private string modTs;
     private string monPolDn;
     private string name;
     private string ownerKey;
     private string ownerTag;
     /// <summary>
     /// Bits 0 to 3. MarkDirty copies this value into dirtyMask0, and WriteXml in this class tests
     /// no individual bit of it.
     /// </summary>
     private const uint FLD_MASK0 = 15u;
     public SnmpInst() { }
    /// <summary>
    /// Sets pMo as the parent, then registers this object in pMo's managed objects.
    /// </summary>
    public SnmpInst(ManagedObject pMo)
    {
           SetParentManagedObject(pMo);
           pMo.AddManagedObject(this);
    }

    /// <summary>
    /// The same seven privileges that Meta lists.
    /// </summary>
    public static string[] AccessPrivilege = { "access-protocol-l3", "access-protocol-mgmt", "admin", "fabric-protocol-l3", "fabric-protocol-mgmt", "tenant-ext-protocol-l3", "tenant-protocol-l3" };

    /// <summary>
    /// An enumerated value with no pattern or length bounds.
    /// </summary>
    public static readonly AciPropertyMeta AdminStMeta = new AciPropertyMeta("AdminSt", "adminSt", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"defaultValue", "disabled", "enabled" }, new string[] {"0-4294967295" } );
    
    /// <summary>
    /// Bounded by the length fields, 0 to 255, rather than by a pattern.
    /// </summary>
    public static readonly AciPropertyMeta ContactMeta = new AciPropertyMeta("Contact", "contact", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, 0, 255, null, new string[] { }, new string[] {"0-4294967295" } );
    
    public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[] { }, new string[] {"0-4294967295" } );
    
    public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] {"0-4294967295" } );
    
    /// <summary>
    /// The pattern's repeated group also matches an empty string, so an engine ID may be blank.
    /// </summary>
    public static readonly AciPropertyMeta EngIdMeta = new AciPropertyMeta("EngId", "engId", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]+,?)*", new string[] { }, new string[] {"0-4294967295" } );
    
    public static readonly AciPropertyMeta EngIdLenMeta = new AciPropertyMeta("EngIdLen", "engIdLen", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue" }, new string[] {"0-128" } );
    
    /// <summary>
    /// A date-time with an optional three-digit fraction and an optional +hh:mm offset. Unlike
    /// ModTs, it lists no named special values.
    /// </summary>
    public static readonly AciPropertyMeta LastInitTsMeta = new AciPropertyMeta("LastInitTs", "lastInitTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { }, new string[] {"0-4294967295" } );
    
    public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new string[] {"0-4294967295" } );
    
    /// <summary>
    /// Bounded by length only, from 0 to 512 characters.
    /// </summary>
    public static readonly AciPropertyMeta LocMeta = new AciPropertyMeta("Loc", "loc", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, 0, 512, null, new string[] { }, new string[] {"0-4294967295" } );
    
    public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never" }, new string[] {"0-4294967295" } );
    
    public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] {"0-4294967295" } );
    
    /// <summary>
    /// Unlike a naming property, this pattern allows from 0 to 64 characters, so an empty name
    /// matches.
    /// </summary>
    public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[\-\.:_a-zA-Z0-9]{0,64}", new string[] { }, new string[] {"0-4294967295" } );
    
    /// <summary>
    /// Uses the same character class as Descr, allowing up to 128 characters.
    /// </summary>
    public static readonly AciPropertyMeta OwnerKeyMeta = new AciPropertyMeta("OwnerKey", "ownerKey", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[] { }, new string[] {"0-4294967295" } );
    
    /// <summary>
    /// Uses the same character class as OwnerKey, but is capped at 64 characters.
    /// </summary>
    public static readonly AciPropertyMeta OwnerTagMeta = new AciPropertyMeta("OwnerTag", "ownerTag", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,64}", new string[] { }, new string[] {"0-4294967295" } );
    
    public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] {"0-4294967295" } );
    
    /// <summary>
    /// Accepts up to three comma-joined words from created, modified and deleted.
    /// </summary>
    public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] { }, new string[] {"0-4294967295" } );

    /// <summary>
    /// The rn template "inst" has no placeholder, so the rn does not depend on any property; every
    /// instance carries the same rn.
    /// </summary>
    public static readonly AciMoMeta Meta = new AciMoMeta("SnmpInst", "snmpInst", "inst", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] { "FaultCounts", "FaultDelegate", "HealthInst", "SnmpClientGrp", "SnmpCommSecP", "SnmpCtx", "SnmpUserSecP" }, new string[] { "access-protocol-l3", "access-protocol-mgmt", "admin", "fabric-protocol-l3", "fabric-protocol-mgmt", "tenant-ext-protocol-l3", "tenant-protocol-l3" }, new AciPropertyMeta[] { AdminStMeta, ContactMeta, DescrMeta, DnMeta, EngIdMeta, EngIdLenMeta, LastInitTsMeta, LcOwnMeta, LocMeta, ModTsMeta, MonPolDnMeta, NameMeta, OwnerKeyMeta, OwnerTagMeta, RnMeta, StatusMeta });

    

    public override void MarkDirty()
    {
        // Replaces the mask with bits 0 to 3 rather than adding to it.
        dirtyMask0 = FLD_MASK0;
    }
    
    
    /// <summary>
    /// Get-only, like every property of this class, so its value changes only through LoadFromXml.
    /// </summary>
    public string AdminSt
    {
         get
         {
              return adminSt;
         }
    }
    
    /// <summary>
    /// Internal access only; the value comes from the childAction attribute on load.
    /// </summary>
    protected internal string ChildAction
    {
         get
         {
              return childAction;
         }
    }
    
    /// <summary>
    /// Returns whatever the last load supplied; the 0 to 255 bound in the metadata is not enforced
    /// here.
    /// </summary>
    public string Contact
    {
         get
         {
              return contact;
         }
    }
    
    public string Descr
    {
         get
         {
              return descr;
         }
    }
    
    public string EngId
    {
         get
         {
              return engId;
         }
    }
    
    public string EngIdLen
    {
         get
         {
              return engIdLen;
         }
    }
    
    public string LastInitTs
    {
         get
         {
              return lastInitTs;
         }
    }
    
    public string LcOwn
    {
         get
         {
              return lcOwn;
         }
    }
    
    /// <summary>
    /// Returns the loaded text as is; the 512-character bound in the metadata is not checked.
    /// </summary>
    public string Loc
    {
         get
         {
              return loc;
         }
    }
    
    public string ModTs
    {
         get
         {
              return modTs;
         }
    }
    
    public string MonPolDn
    {
         get
         {
              return monPolDn;
         }
    }
    
    /// <summary>
    /// Returns the loaded name, which may be empty or null if the attribute was missing.
    /// </summary>
    public string Name
    {
         get
         {
              return name;
         }
    }
    
    public string OwnerKey
    {
         get
         {
              return ownerKey;
         }
    }
    
    public string OwnerTag
    {
         get
         {
              return ownerTag;
         }
    }
    
    /// <summary>
    /// Appends mo to child without linking mo back to this object as its parent.
    /// </summary>
    public void AddChild(ManagedObject mo)
        {
            child.Add(mo);
        }
    


    public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
    {
        WriteXml(w, "snmpInst", option);
    }

    public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
    {
        // Under Dirty, nothing at all is written unless IsDirty reports a change.
        if (option == WriteXmlOption.Dirty && !IsDirty()) return;
        w.WriteStartElement(localName);
        // Every attribute below is written only under All. Under Dirty or any other option, the
        // element is written with no attributes, followed by what childWriteXml writes.
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("adminSt", adminSt);
        }
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("childAction", childAction);
        }
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("contact", contact);
        }
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("descr", descr);
        }
        if (option == WriteXmlOption.All)
        {
            // Written from the field as loaded; this method does not compute dn.
            w.WriteAttributeString("dn", dn);
        }
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("engId", engId);
        }
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("engIdLen", engIdLen);
        }
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("lastInitTs", lastInitTs);
        }
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("lcOwn", lcOwn);
        }
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("loc", loc);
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
            w.WriteAttributeString("ownerKey", ownerKey);
        }
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("ownerTag", ownerTag);
        }
        if (option == WriteXmlOption.All)
        {
            // When rn is empty but dn is known, everything up to the last '/' outside square
            // brackets is dropped, so "sys/snmp/inst" gives "inst".
            w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
        }
        if (option == WriteXmlOption.All)
        {
            // This method itself writes no xtraProperty entries, so unknown attributes kept during
            // a load are not written back here.
            w.WriteAttributeString("status", status);
        }
        // Children are written inside this element, before its end tag.
        childWriteXml(w, option);
        w.WriteEndElement();
    }

    public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
    {
        // Captured before the attribute loop moves the reader off the element node, where
        // IsEmptyElement stops describing the element.
        bool isEmpty = r.IsEmptyElement;
        SetHandle(Acihandle);
        // Fields are assigned directly without validation, in the order the attributes appear.
        while (r.MoveToNextAttribute())
        {
		    try
		    {
                switch (r.Name)
                {
                    case "adminSt":
                        adminSt = r.Value;
                        break;
                    case "childAction":
                        childAction = r.Value;
                        break;
                    case "contact":
                        contact = r.Value;
                        break;
                    case "descr":
                        descr = r.Value;
                        break;
                    case "dn":
                        dn = r.Value;
                        break;
                    case "engId":
                        engId = r.Value;
                        break;
                    case "engIdLen":
                        engIdLen = r.Value;
                        break;
                    case "lastInitTs":
                        lastInitTs = r.Value;
                        break;
                    case "lcOwn":
                        lcOwn = r.Value;
                        break;
                    case "loc":
                        loc = r.Value;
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
                    case "ownerKey":
                        ownerKey = r.Value;
                        break;
                    case "ownerTag":
                        ownerTag = r.Value;
                        break;
                    case "rn":
                        // Depends on dn already being read, so the fallback works only if dn came
                        // earlier among the attributes.
                        rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                        break;
                    case "status":
                        status = r.Value;
                        break;
                    default:
                        // Add throws on a duplicate key, and the catch then replaces the entry
                        // through the indexer.
                        xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                        break;
                }
			}
			catch
			{
		        // A failed attribute is kept as text under its capitalized name, so the load
		        // continues with the next attribute.
		        xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
		    }
        }
        // A self-closing element ends here, because reading on would consume the parent's
        // following nodes.
        if (isEmpty) return;
        while (r.Read())
        {
            if (r.NodeType == XmlNodeType.EndElement)
            {
                return;
            }
            if (r.NodeType != XmlNodeType.Element) continue;
            // Each child element is turned into an object by its element name, added to child, and
            // then loaded recursively from the same reader and handle.
            AciBase oo = ClassFactory.CreateObject(r.Name);
            child.Add(oo);
            oo.LoadFromXml(r, Acihandle);
        }
    }

    public string MakePDn()
    {
        // A constant parent path, independent of any field.
        return string.Format("sys/snmp");
    }

    }
}
