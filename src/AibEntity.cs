/*
 * Models the AIB entity as a managed object whose relative name is the constant "aib" under the
 * parent path "sys". LoadFromXml fills the private fields from an XML element's attributes and
 * builds child objects recursively through ClassFactory. WriteXml writes the same fields back as
 * attributes and then hands the children to childWriteXml. The static AciPropertyMeta fields
 * describe each attribute's type, access kind, length bounds, pattern and named values, and Meta
 * gathers them with the class name, rn format and privilege list. Properties have getters only, so
 * in this class field values arrive solely through LoadFromXml.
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
    /// The showing of AIB related information for Admin domain. DN- sys/aib
    /// Below are list of classes that are depending on this class.
    /// AibDom
    /// </summary>
    public class AibEntity : ManagedObject 
    {
        /// <summary>
        /// Creates an object with no parent link; every field stays null until LoadFromXml assigns
        /// it.
        /// </summary>
        public AibEntity(): base()
        {
            
        }
        /// <summary>
        /// Sets the parent link first and then registers this object with pMo, so the object
        /// already points at its parent when the parent records it. pMo must not be null, since
        /// AddManagedObject is called on it.
        /// </summary>
        public AibEntity(ManagedObject pMo)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Holds the same four privilege names that Meta receives, but as a separate array, so
        /// editing one list does not change the other. The field is public and not readonly, so
        /// other code can replace or mutate it.
        /// </summary>
        public static string[] AccessPrivilege =new string[]{ "admin", "fabric-connectivity-l3", "tenant-connectivity-l3", "tenant-ext-connectivity-l3"};
        
        // When changing MarkDirty(), please consider changing this method also, as some properties are
        // marked dirty in this method
        public override void MarkDirty()
        {
            // Assigns FLD_MASK0 outright rather than OR-ing bits in, so any earlier per-field mask
            // is replaced by the full mask.
            dirtyMask0 = FLD_MASK0;
        }

        // 0xf
        private const uint FLD_MASK0 = 0xfU;

        /// <summary>
        /// Backing field for AdminSt; AdminStMeta lists defaultValue, disabled and enabled as its
        /// named values.
        /// </summary>
        private string adminSt;

        /// <summary>
        /// Administrative State.
        /// </summary>


public string AdminSt 
{
    get 
    {
        return this.adminSt; 
    }
}


/// <summary>
/// Declares adminSt as a read-only string from Version102j with no length bounds and no pattern,
/// only the three named values.
/// </summary>
public static readonly AciPropertyMeta AdminStMeta = new AciPropertyMeta("AdminSt", "adminSt", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue"
            , "disabled"
            , "enabled" }, new string[] {
                                        @"0-4294967295"
                                    });

        /// <summary>
        /// Read and written in XML like the other fields but has no AciPropertyMeta, so it is
        /// absent from Meta's property list.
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
/// The pattern takes a four-digit year, a month of 01 to 12, a day of 00 to 31, a T, hours 00 to
/// 23, minutes and seconds, an optional three-digit fraction and an optional offset after a plus
/// sign.
/// </summary>
public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue"
            , "never" }, new string[] {
                                        @"0-4294967295"
                                    });

        private string name;

        /// <summary>
        /// A system object name
        /// </summary>


public string Name 
{
    get 
    {
        return this.name; 
    }
}


/// <summary>
/// Unlike the read-only fields, name is CreateOnly and must be 1 to 128 characters long.
/// </summary>
public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.CreateOnly, 1, 128, null, new string[] {}, new string[] {
                                        @"0-4294967295"
                                    });

        private string operErr;

        /// <summary>
        /// Operational errors.
        /// </summary>


public string OperErr 
{
    get 
    {
        return this.operErr; 
    }
}


/// <summary>
/// The pattern allows up to five codes that each end in a comma, then one optional final code, so a
/// value holds at most six codes.
/// </summary>
public static readonly AciPropertyMeta OperErrMeta = new AciPropertyMeta("OperErr", "operErr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((sock-err|init-err|mem-err|proto-err|ipc-err|int-err),){0,5}(sock-err|init-err|mem-err|proto-err|ipc-err|int-err){0,1}", new string[] {}, new string[] {
                                        @"0-4294967295"
                                    });

        private string operSt;

        /// <summary>
        /// Current operational state.It indicates the state of bulk statistic collection
        /// </summary>


public string OperSt 
{
    get 
    {
        return this.operSt; 
    }
}


/// <summary>
/// Lists six named operational states, from defaultValue through unknown; there is no pattern or
/// length bound.
/// </summary>
public static readonly AciPropertyMeta OperStMeta = new AciPropertyMeta("OperSt", "operSt", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue"
            , "disabled"
            , "enabled"
            , "failed"
            , "initializing"
            , "unknown" }, new string[] {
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
        /// The class meta data.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("AibEntity", "aibEntity", "aib", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly , new string[] { "AibDom"}, new string[] { "admin", "fabric-connectivity-l3", "tenant-connectivity-l3", "tenant-ext-connectivity-l3"}, new AciPropertyMeta[] { AdminStMeta,DnMeta,ModTsMeta,NameMeta,OperErrMeta,OperStMeta,RnMeta,StatusMeta });

        /// <summary>
        /// Appends mo to child without calling SetParentManagedObject, unlike the parent-taking
        /// constructor, so mo's parent link is left unchanged.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            child.Add(mo);
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "aibEntity", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // Returning before WriteStartElement skips the whole subtree, children included. With
            // Dirty on a dirty object, the element is still written, but every attribute below is
            // guarded by All, so only children appear.
            if (option == WriteXmlOption.Dirty && !IsDirty())
                return;
            w.WriteStartElement(localName);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("adminSt", adminSt);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("childAction", childAction);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("dn", dn);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("modTs", modTs);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("name", name);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("operErr", operErr);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("operSt", operSt);
            // When rn is empty and dn is set, the regex tracks bracket depth and strips the
            // longest prefix that ends in a slash at depth zero. For example, "sys/aib" gives
            // "aib", and a slash inside brackets is kept as part of the last segment.
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("status", status);
            // Children must follow the attributes, because XmlWriter accepts attributes only
            // before any element content.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Captured before the attribute loop, because once the reader sits on an attribute,
            // IsEmptyElement reports false.
            bool isEmpty = r.IsEmptyElement;
            SetHandle(Acihandle);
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
                        case "dn":
                            dn = r.Value;
                            break;
                        case "modTs":
                            modTs = r.Value;
                            break;
                        case "name":
                            name = r.Value;
                            break;
                        case "operErr":
                            operErr = r.Value;
                            break;
                        case "operSt":
                            operSt = r.Value;
                            break;
                        case "rn":
                            // The derivation uses dn as already loaded, so it sees the element's
                            // dn only when the dn attribute comes before rn.
                            rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "status":
                            status = r.Value;
                            break;
                        default:
                            // Unrecognised attributes are kept in xtraProperty under a key made by
                            // Utils.FirstCharUpper instead of being dropped.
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
            // Each child's LoadFromXml consumes that child's subtree, so the first EndElement seen
            // here belongs to this element.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                    return;
                if (r.NodeType == XmlNodeType.Element)
                {
                    // The element name selects the class to instantiate, and the new object joins
                    // child before its own attributes and children load.
                    AciBase v = ClassFactory.CreateObject(r.Name);
                    child.Add(v);
                    v.LoadFromXml(r, Acihandle);
                }
            }
        }

        public override string MakeRn()
        {
            // Constant, and it matches the "aib" rn format in Meta and the last segment of
            // "sys/aib".
            return "aib";
        }

        public string MakePDn()
        {
            // A string.Format call with no arguments returns the literal, so the parent path is
            // always "sys".
            return string.Format("sys");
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
