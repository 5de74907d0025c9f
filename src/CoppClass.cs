/*
 * Holds a read-only snapshot of an object with burst, rate, naming and lifecycle fields, and moves
 * it to and from XML. The static metadata records each property's wire name, type, access mode and
 * validation pattern, and Meta groups them with the allowed child class names and privileges.
 * LoadFromXml fills the private fields from element attributes, keeps unknown or unparsable
 * attributes in xtraProperty, and then builds children through ClassFactory until its own end tag.
 * WriteXml writes the fields back as attributes and then the children. MakeRn and MakePDn build
 * the "classp-{name}" relative name and the fixed "sys/copp" parent name.
 */
using System;
using System.Xml;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.Linq;
using System.Linq.Expressions;
using System.Text.RegularExpressions;

namespace Calranex.Aci
{
    public class CoppClass:ManagedObject
    {
        public CoppClass()
        {
        }

        /// <summary>
        /// Links the object in both directions, so it knows its parent and the parent also holds it
        /// among its managed objects.
        /// </summary>
        public CoppClass(ManagedObject pMo)
{
    this.SetParentManagedObject(pMo);
    pMo.AddManagedObject(this);
}

        /// <summary>
        /// These are the same two privilege names that Meta is built with below.
        /// </summary>
        public static string[] AccessPrivilege = { "access-qos", "admin", };

//Common property

        public static readonly AciPropertyMeta BurstMeta = new AciPropertyMeta("Burst", "burst", typeof(UInt32) , _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,null,null,null, new string[] {}, new string[] {"0-4294967295",});
        /// <summary>
        /// The pattern allows 0 to 128 characters drawn from letters, digits and the listed
        /// punctuation, so an empty description matches.
        /// </summary>
        public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string) , _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite,null,null,"[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,128}", new string[] {}, new string[] {"0-4294967295",});
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string) , _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0 , 256 , null, new string[] {}, new string[] {"0-4294967295",});
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string) , _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,null,null,null, new string[] {"defaultValue","implicit","local","policy","replica","resolveOnBehalf"}, new string[] {"0-4294967295",});
        /// <summary>
        /// The pattern checks a date and time with optional three-digit milliseconds and an
        /// optional offset, e.g. "2020-01-31T23:59:59.123+00:00"; "never" is one of the listed
        /// constants.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string) , _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,null,null,"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue","never"}, new string[] {"0-4294967295",});
        public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string) , _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0 , 256 , null, new string[] {}, new string[] {"0-4294967295",});
        /// <summary>
        /// This is the naming property: 1 to 64 letters, digits or "-.:_", and it fills the {name}
        /// slot of the rn template in Meta.
        /// </summary>
        public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string) , _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming,null,null,"[\\-\\.:_a-zA-Z0-9]{1,64}", new string[] {}, new string[] {"0-4294967295",});
        public static readonly AciPropertyMeta RateMeta = new AciPropertyMeta("Rate", "rate", typeof(UInt32) , _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,null,null,null, new string[] {}, new string[] {"0-4294967295",});
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string) , _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0 , 256 , null, new string[] {}, new string[] {"0-4294967295",});
        /// <summary>
        /// The pattern accepts up to three comma-separated words from created, modified and
        /// deleted, e.g. "created,modified" or an empty string.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string) , _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite,null,null,"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295",});

        /// <summary>
        /// The rn template "classp-{name}" matches MakeRn, the second name matches the XML element
        /// name used by WriteXml, and the property list repeats the metadata fields above.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("CoppClass", "coppClass", "classp-{name}" , _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] { "CoppAllow15min","CoppAllow1d","CoppAllow1h","CoppAllow1mo","CoppAllow1qtr","CoppAllow1w","CoppAllow1year","CoppAllow5min","CoppAllowHist15min","CoppAllowHist1d","CoppAllowHist1h","CoppAllowHist1mo","CoppAllowHist1qtr","CoppAllowHist1w","CoppAllowHist1year","CoppAllowHist5min","CoppDrop15min","CoppDrop1d","CoppDrop1h","CoppDrop1mo","CoppDrop1qtr","CoppDrop1w","CoppDrop1year","CoppDrop5min","CoppDropHist15min","CoppDropHist1d","CoppDropHist1h","CoppDropHist1mo","CoppDropHist1qtr","CoppDropHist1w","CoppDropHist1year","CoppDropHist5min","CoppMatchProto","FaultCounts","FaultInst","HealthInst",}, new string[] { "access-qos", "admin" },new AciPropertyMeta[]{ BurstMeta,DescrMeta,DnMeta,LcOwnMeta,ModTsMeta,MonPolDnMeta,NameMeta,RateMeta,RnMeta,StatusMeta });

        #region Properties
        /// <summary>
        /// The fields have no setters and are filled only by LoadFromXml.
        /// </summary>
        private uint burst;
        public uint Burst
        {
            get
            {
                return this.burst;
            }
        }
        /// <summary>
        /// childAction has no metadata entry, but it is still read from and written to XML.
        /// </summary>
        private string childAction;
        protected internal string ChildAction
        {
            get
            {
                return this.childAction;
            }
        }
        private string descr;
        public string Descr
        {
            get
            {
                return this.descr;
            }
        }
        private string lcOwn;
        public string LcOwn
        {
            get
            {
                return this.lcOwn;
            }
        }
        private string modTs;
        public string ModTs
        {
            get
            {
                return this.modTs;
            }
        }
        private string monPolDn;
        public string MonPolDn
        {
            get
            {
                return this.monPolDn;
            }
        }
        private string name;
        public string Name
        {
            get
            {
                return this.name;
            }
        }
        private uint rate;
        public uint Rate
        {
            get
            {
                return this.rate;
            }
        }
        #endregion //Properties
        /// <summary>
        /// This overwrites the whole mask with FLD_MASK0, which is 15 (binary 1111, the low four
        /// bits).
        /// </summary>
        public override void MarkDirty()
        {dirtyMask0 = FLD_MASK0;}
        private const uint FLD_MASK0 = (uint)15u;

        /// <summary>
        /// The child is appended with no check for duplicates or null.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            this.child.Add(mo);
        }
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "coppClass", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // In Dirty mode a clean object writes nothing, not even its children; a dirty one
            // writes an element with no attributes, because every attribute is written only in All
            // mode.
            if(option == WriteXmlOption.Dirty && !IsDirty()) return;
            w.WriteStartElement(localName);
            {if(option == WriteXmlOption.All) w.WriteAttributeString("burst", XmlConvert.ToString( burst));}
            {if(option == WriteXmlOption.All) w.WriteAttributeString("childAction", childAction);}
            {if(option == WriteXmlOption.All) w.WriteAttributeString("descr", descr);}
            {if(option == WriteXmlOption.All) w.WriteAttributeString("dn", dn);}
            {if(option == WriteXmlOption.All) w.WriteAttributeString("lcOwn", lcOwn);}
            {if(option == WriteXmlOption.All) w.WriteAttributeString("modTs", modTs);}
            {if(option == WriteXmlOption.All) w.WriteAttributeString("monPolDn", monPolDn);}
            {if(option == WriteXmlOption.All) w.WriteAttributeString("name", name);}
            {if(option == WriteXmlOption.All) w.WriteAttributeString("rate", XmlConvert.ToString( rate));}
            {if(option == WriteXmlOption.All) w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);}
            {if(option == WriteXmlOption.All) w.WriteAttributeString("status", status);}

    // Children come after all attributes, since XmlWriter accepts attributes only before the
    // element gets content.
    childWriteXml(w,option);
            w.WriteEndElement();
        }
        //xml -> local mo data
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
        // This is read before moving onto attributes, because IsEmptyElement is only meaningful
        // while the reader sits on the element node.
        bool isEmptyElement = r.IsEmptyElement;
        SetHandle(Acihandle);
        while(r.MoveToNextAttribute())
        {
            try
            {
                switch(r.Name)
                {
                    case "burst":
                    // XmlConvert.ToUInt32 throws on text such as "-1" or "abc", and the catch
                    // below then keeps the raw text instead.
                    this.burst = XmlConvert.ToUInt32(r.Value);
                    break;
                case "childAction":
                    this.childAction = r.Value;
                    break;
                case "descr":
                    this.descr = r.Value;
                    break;
                case "dn":
                    this.dn = r.Value;
                    break;
                case "lcOwn":
                    this.lcOwn = r.Value;
                    break;
                case "modTs":
                    this.modTs = r.Value;
                    break;
                case "monPolDn":
                    this.monPolDn = r.Value;
                    break;
                case "name":
                    this.name = r.Value;
                    break;
                case "rate":
                    this.rate = XmlConvert.ToUInt32(r.Value);
                    break;
                case "rn":
                    // An empty rn with a known dn derives rn by removing the longest prefix that
                    // ends in "/" outside brackets: "sys/copp/classp-a" gives "classp-a", and
                    // "x/b[p/q]/c" gives "c". dn counts only if its attribute came earlier.
                    this.rn = (string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value);
                    break;
                case "status":
                    this.status = r.Value;
                    break;

                    default:
                        // Unknown attributes are stored under their name with the first letter
                        // capitalized, e.g. "foo" as "Foo".
                        this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                        break;
                }
            }
            catch (Exception)
            {
                // On any failure in the switch, such as a bad number or an Add that throws, the
                // indexer stores or overwrites the raw text.
                this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
            }
        }
            // An empty element has no children and no end tag, so reading on would consume the
            // parent's content.
            if(isEmptyElement) return;
        while(r.Read())
        {
            // Each child reads through its own end tag, so the first EndElement at this level
            // closes this object.
            if(r.NodeType == XmlNodeType.EndElement) return;
            // Text, whitespace and comment nodes between children are skipped.
            if(r.NodeType != XmlNodeType.Element) continue;
            // The element name picks the class, and the result is assumed to be an AciBase.
            AciBase xChild = (AciBase)(ClassFactory.CreateObject(r.Name));
            this.child.Add(xChild);
            xChild.LoadFromXml(r, Acihandle);
        }
        }

// Naming properties

        public override string MakeRn()
        {
            // name "foo" gives "classp-foo", and a null name gives "classp-".
            string rn = String.Format(@"classp-{0}", this.name);
            return rn;
        }

        public string MakePDn()
        {
        string parent_dn;
        // The parent name is fixed and does not depend on any field of the instance.
        parent_dn = String.Format(@"sys/copp");
        return parent_dn;
        }

    }
}
