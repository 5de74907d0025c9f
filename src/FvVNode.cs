/*
 * Maps one node record between XML and typed fields, keyed by its unsigned devId. It follows the
 * same load and write cycle as the task class: attributes go to fields, leftovers to xtraProperty,
 * and nested elements become children through ClassFactory. Its rn takes the form "vnode-{devId}".
 */
using System;
using System.Runtime.CompilerServices;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Text.RegularExpressions;
using System.Xml;
namespace Calranex.Aci
{
    public class FvVNode : ManagedObject
    {
        private string childAction;
        /// <summary>
        /// devId is the naming value behind MakeRn. XmlConvert.ToUInt32 fills it, so negative or
        /// oversized text leaves it unchanged and goes to xtraProperty.
        /// </summary>
        private uint devId;
        private string devType;
        /// <summary>
        /// Unlike devId, this is a 64-bit unsigned value parsed with XmlConvert.ToUInt64, so it
        /// accepts up to 18446744073709551615.
        /// </summary>
        private ulong id;
        private string lNodeDn;
        private string lcOwn;
        private string modTs;
        private string name;

        public FvVNode() { }
        /// <summary>
        /// This attaches both ways, first setting the parent and then registering with pMo. pMo
        /// cannot be null, because it is dereferenced.
        /// </summary>
        public FvVNode(ManagedObject pMo)
        {
            SetParentManagedObject(pMo); pMo.AddManagedObject(this);
        }
        /// <summary>
        /// This assigns 15, the low four bits, replacing any bits already in dirtyMask0.
        /// </summary>
        public override void MarkDirty() { dirtyMask0 = FLD_MASK0; }
        
        protected internal string ChildAction
        {
            get { return this.childAction; }
        }

        public uint DevId
        {
            get { return this.devId; }
        }

        public string DevType
        {
            get { return this.devType; }
        }

        public ulong Id
        {
            get { return this.id; }
        }

        public string LNodeDn
        {
            get { return this.lNodeDn; }
        }

        public string LcOwn
        {
            get { return this.lcOwn; }
        }

        public string ModTs
        {
            get { return this.modTs; }
        }

        public string Name
        {
            get { return this.name; }
        }
        
        const uint FLD_MASK0 = (uint) 0xfL << 0;
        static Dictionary<string, int> attributeIndex;
        
        /// <summary>
        /// A non-AciBase argument throws InvalidCastException. No parent link is recorded, unlike
        /// the constructor.
        /// </summary>
        public void AddChild( ManagedObject mo )
        {
            child.Add((AciBase)mo);
        }
        
        public static string[] AccessPrivilege = new string[]{ "admin", };
        
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "fvVNode", option);
        }
        
        /// <summary>
        /// With Dirty and a clean object, nothing is written. Any option other than All yields an
        /// element with no attributes, only children written with the same option.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            if (option == WriteXmlOption.Dirty && !IsDirty()) { return; }
            w.WriteStartElement(localName);
            if (option == WriteXmlOption.All) {
                 w.WriteAttributeString("childAction", this.childAction);
            }
            if (option == WriteXmlOption.All) {
                 w.WriteAttributeString("devId", XmlConvert.ToString(this.devId));
            }
            if (option == WriteXmlOption.All) {
                 w.WriteAttributeString("devType", this.devType);
            }
            if (option == WriteXmlOption.All) {
                 w.WriteAttributeString("dn", this.dn);
            }
            if (option == WriteXmlOption.All) {
                 w.WriteAttributeString("id", XmlConvert.ToString(this.id));
            }
            if (option == WriteXmlOption.All) {
                 w.WriteAttributeString("lNodeDn", this.lNodeDn);
            }
            if (option == WriteXmlOption.All) {
                 w.WriteAttributeString("lcOwn", this.lcOwn);
            }
            if (option == WriteXmlOption.All) {
                 w.WriteAttributeString("modTs", this.modTs);
            }
            if (option == WriteXmlOption.All) {
                 w.WriteAttributeString("name", this.name);
            }
            if (option == WriteXmlOption.All) {
                 // With rn empty and dn "uni/x/vnode-7", everything up to the last '/' outside
                 // square brackets is removed, leaving "vnode-7". A stored rn is written as is.
                 w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") :rn);
            }
            if (option == WriteXmlOption.All) {
                 w.WriteAttributeString("status", this.status);
            }
            childWriteXml(w, option);
            w.WriteEndElement();
        }
        
        /// <summary>
        /// The reader must be positioned on the fvVNode start element. The element's emptiness is
        /// noted before the attribute walk, because an attribute node never reports IsEmptyElement.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            bool empty = r.IsEmptyElement;
            SetHandle(Acihandle);
            while (r.MoveToNextAttribute()) {
                try
                {
                switch(r.Name) {
                    
                    case "childAction":
                        
                            this.childAction = r.Value;
                        
                        break;
                    
                    case "devId":
                        
                            // "-1" throws FormatException or OverflowException. The catch keeps
                            // the raw text in xtraProperty and devId keeps its previous value.
                            this.devId = XmlConvert.ToUInt32(r.Value);
                        
                        break;
                    
                    case "devType":
                        
                            this.devType = r.Value;
                        
                        break;
                    
                    case "dn":
                        
                            this.dn = r.Value;
                        
                        break;
                    
                    case "id":
                        
                            // id is parsed as 64-bit, so "4294967296" succeeds here even though it
                            // would overflow devId.
                            this.id = XmlConvert.ToUInt64(r.Value);
                        
                        break;
                    
                    case "lNodeDn":
                        
                            this.lNodeDn = r.Value;
                        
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
                    
                    case "rn":
                        
                            // The fallback strips dn up to its last top-level '/', but only when
                            // rn is empty and dn was set by an earlier attribute.
                            this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                        
                        break;
                    
                    case "status":
                        
                            this.status = r.Value;
                        
                        break;
                    // A second unknown attribute under the same key makes Add throw. The catch's
                    // indexer assignment then keeps the later value.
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

            // A self-closing element has no children or end tag. Returning here leaves the reader
            // on its last attribute.
            if (empty) { return; }
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement) { return; }
                if (r.NodeType != XmlNodeType.Element) { continue; }
                // The child is appended before it loads. The loop ends at this element's own end
                // tag, provided each child stops on its own end tag.
                AciBase _b = ClassFactory.CreateObject(r.Name);
                child.Add(_b); _b.LoadFromXml(r, Acihandle);
            }
        }
        
        /// <summary>
        /// For example, devId 7 gives "vnode-7". An unloaded node has devId 0 and yields "vnode-0".
        /// </summary>
        public override string MakeRn()
        {
            return string.Format("vnode-{0}", this.devId.ToString());
        }
        
        public string MakePDn()
        {
            return string.Format("None");
        }
        
        /// <summary>
        /// Naming access marks devId as the value the rn is built from, as in MakeRn and the
        /// template in Meta.
        /// </summary>
        public static readonly AciPropertyMeta DevIdMeta = new AciPropertyMeta("DevId", "devId", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null/*min size*/, null/*max size*/, null/*regex*/,new string[]{  },new string[]{ "0-4294967295", });
        
        public static readonly AciPropertyMeta DevTypeMeta = new AciPropertyMeta("DevType", "devType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null/*min size*/, null/*max size*/, null/*regex*/,new string[]{ "defaultValue", "hyperv", "n1kv", "ovs", "unknown", },new string[]{ "0-4294967295", });
        
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0/*min size*/, 256/*max size*/, null/*regex*/,new string[]{  },new string[]{ "0-4294967295", });
        
        /// <summary>
        /// The CLR type is ulong and the access is ReadWrite, while the range text is the same 0 to
        /// 4294967295 given for every property here.
        /// </summary>
        public static readonly AciPropertyMeta IdMeta = new AciPropertyMeta("Id", "id", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null/*min size*/, null/*max size*/, null/*regex*/,new string[]{  },new string[]{ "0-4294967295", });
        
        public static readonly AciPropertyMeta LNodeDnMeta = new AciPropertyMeta("LNodeDn", "lNodeDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0/*min size*/, 512/*max size*/, null/*regex*/,new string[]{  },new string[]{ "0-4294967295", });
        
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null/*min size*/, null/*max size*/, null/*regex*/,new string[]{ "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf", },new string[]{ "0-4294967295", });
        
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null/*min size*/, null/*max size*/, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{ "defaultValue", "never" }, new string[]{ "0-4294967295", });
        
        /// <summary>
        /// A name is 0 to 16 characters drawn from letters, digits, '-', '.', ':' and '_', so
        /// "node_01" fits and "node 01" does not.
        /// </summary>
        public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null/*min size*/, null/*max size*/, @"[\-\.:_a-zA-Z0-9]{0,16}", new string[]{  }, new string[]{ "0-4294967295", });
        
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0/*min size*/, 256/*max size*/, null/*regex*/,new string[]{  },new string[]{ "0-4294967295", });
        
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null/*min size*/, null/*max size*/, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[]{  }, new string[]{ "0-4294967295", });
        
        /// <summary>
        /// The rn template "vnode-{devId}" matches MakeRn. FvRsLNode and FvRtVNode are listed in
        /// the array before the privilege list, and the properties follow in alphabetical order.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("FvVNode", "fvVNode", "vnode-{devId}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[]{ "FvRsLNode", "FvRtVNode" }, new string[]{ "admin", }, 
                                                              new AciPropertyMeta[]{ DevIdMeta, DevTypeMeta, DnMeta, IdMeta, LNodeDnMeta, LcOwnMeta, ModTsMeta, NameMeta, RnMeta, StatusMeta });
    }
}
