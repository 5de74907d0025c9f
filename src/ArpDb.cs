/*
 * Models one ARP database entry as a managed object whose relative name is "db-" followed by its
 * type. LoadFromXml copies the XML attributes into private fields and creates child objects
 * through ClassFactory. WriteXml emits those fields and then the children. The static
 * AciPropertyMeta fields and Meta describe each attribute, and type carries Naming access, so it
 * determines the object's rn. Properties have getters only, so in this class values arrive through
 * LoadFromXml alone.
 */
namespace Calranex.Aci
{
    using System;
    using System.Linq;
    using System.Linq.Expressions;
    using System.IO;
    using System.Xml;
    using Path = System.IO.Path;
    using System.Security.Cryptography;
    using System.Security.Cryptography.X509Certificates;
    using System.Net.Security;
    using System.Text.RegularExpressions;
    using System.Runtime.CompilerServices;
    using Microsoft.CSharp.RuntimeBinder;
    /// <summary>
    /// The Arp Cache Table. DN- sys/arp/inst/db-{env|ip}       
    /// Below are list of classes that are depending on this class.
    /// ArpAdjEp
    /// </summary>
    public class ArpDb : ManagedObject 
    {
        public ArpDb(): base()
        {
            
        }
        /// <summary>
        /// Sets the parent link before registering with pMo, which must not be null because
        /// AddManagedObject is called on it.
        /// </summary>
        public ArpDb(ManagedObject pMo)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// The same six privilege names are passed to Meta as a separate array; this public field
        /// is not readonly.
        /// </summary>
        public static string[] AccessPrivilege =new string[]{ "access-connectivity-l3", "access-protocol-l3", "admin", "fabric-protocol-l3", "tenant-ext-protocol-l3", "tenant-protocol-l3"};
        
        // When changing MarkDirty(), please consider changing this method also, as some properties are
        // marked dirty in this method
        public override void MarkDirty()
        {
            // Replaces dirtyMask0 with the whole FLD_MASK0 rather than adding bits to it.
            dirtyMask0 = FLD_MASK0;
        }

        // 0xf
        private const uint FLD_MASK0 = 0xfU;

        /// <summary>
        /// Round-trips through XML but has no AciPropertyMeta and so is missing from Meta's
        /// property list.
        /// </summary>
        private string childAction;

        /// <summary>
        /// ChildAction.
        /// </summary>


protected internal string ChildAction 
{
    get 
    {
        return this.childAction; 
    }
}


        /// <summary>
        /// Distinguished String. Complete path of the destination managed object from MIT root
        /// </summary>
public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {
                                        @"0-4294967295"
                                    });

        private string modTs;

        /// <summary>
        /// Last datetime modified. system generated using only-for-display
        /// </summary>


public string ModTs 
{
    get 
    {
        return this.modTs; 
    }
}


/// <summary>
/// Accepts a year-month-day date, a T, a time to the second, an optional three-digit fraction and
/// an optional offset after a plus sign.
/// </summary>
public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue"
            , "never" }, new string[] {
                                        @"0-4294967295"
                                    });

        private string name;

        /// <summary>
        /// Name
        /// </summary>


public string Name 
{
    get 
    {
        return this.name; 
    }
}


/// <summary>
/// Here name is ReadWrite with a length of 1 to 128, whereas type is the naming property.
/// </summary>
public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, 1, 128, null, new string[] {}, new string[] {
                                        @"0-4294967295"
                                    });

        /// <summary>
        /// Relative Name. A name relative to the parent
        /// object.
        /// </summary>
public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {
                                        @"0-4294967295"
                                    });

        /// <summary>
        /// None.
        /// </summary>
public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {
                                        @"0-4294967295"
                                    });

        /// <summary>
        /// Feeds MakeRn, so its value becomes the suffix of this object's relative name.
        /// </summary>
        private string type;

        /// <summary>
        /// None.
        /// </summary>


public string Type 
{
    get 
    {
        return this.type; 
    }
}


/// <summary>
/// Naming access ties this value to the rn pattern "db-{type}"; defaultValue and ip are its named
/// values.
/// </summary>
public static readonly AciPropertyMeta TypeMeta = new AciPropertyMeta("Type", "type", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] { "defaultValue"
            , "ip" }, new string[] {
                                        @"0-4294967295"
                                    });

        /// <summary>
        /// The class meta data.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("ArpDb", "arpDb", "db-{type}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly , new string[] { "ArpAdjEp"}, new string[] { "access-connectivity-l3", "access-protocol-l3", "admin", "fabric-protocol-l3", "tenant-ext-protocol-l3", "tenant-protocol-l3"}, new AciPropertyMeta[] { DnMeta,ModTsMeta,NameMeta,RnMeta,StatusMeta,TypeMeta });

        /// <summary>
        /// Appends mo to child but leaves mo's parent link unset.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            child.Add(mo);
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "arpDb", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // A clean object under Dirty writes nothing at all, children included; a dirty one
            // writes the bare element and then only its children.
            if (option == WriteXmlOption.Dirty && !IsDirty())
                return;
            w.WriteStartElement(localName);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("childAction", childAction);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("dn", dn);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("modTs", modTs);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("name", name);
            // An empty rn with a dn present is rebuilt from the last slash-separated segment
            // outside brackets, so "sys/arp/inst/db-ip" yields "db-ip".
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("status", status);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("type", type);
            // Attributes have to precede child content in XmlWriter, so children are written last.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Read before moving onto attributes, because IsEmptyElement is false while the reader
            // is on an attribute.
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
                        case "modTs":
                            modTs = r.Value;
                            break;
                        case "name":
                            name = r.Value;
                            break;
                        case "rn":
                            // The derivation depends on dn having been read from an earlier
                            // attribute; if rn comes first, the dn value held before this load is
                            // used.
                            rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "status":
                            status = r.Value;
                            break;
                        case "type":
                            type = r.Value;
                            break;
                        default:
                            // Attributes without a case are kept in xtraProperty under a key from
                            // Utils.FirstCharUpper.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch
                {
                    // If an assignment throws, the raw value goes to xtraProperty.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            if (isEmpty)
                return;
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                    return;
                if (r.NodeType == XmlNodeType.Element)
                {
                    // The element name picks the concrete class, and the child loads its own
                    // subtree, which leaves the reader ready for the next sibling or this
                    // element's end.
                    AciBase v = ClassFactory.CreateObject(r.Name);
                    child.Add(v);
                    v.LoadFromXml(r, Acihandle);
                }
            }
        }

        public override string MakeRn()
        {
            // Builds the rn from type; "ip" gives "db-ip", and a null type gives just "db-",
            // because string.Format writes null as empty.
            return string.Format("db-{0}", type);
        }

        public string MakePDn()
        {
            return string.Format("None");
        }
        #region Managed Object Meta

#endregion 
        #region CreateHelper Methods
#endregion
        #region Complex Properites
#endregion
        #region Data Members
#endregion
        #region Custom String Implementation
#endregion
    }
}
