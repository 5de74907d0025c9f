/*
 * Represents a shard-instance object under clustertest, named by three values, svc, shard and
 * systemId, which MakeRn joins as cltsi-{svc}-{shard}-{systemId}. Static metas describe each
 * attribute, and the Shard and Svc setters check their values with DataAnnotations before storing
 * them. Each setter ORs its own bit into the inherited dirtyMask0. With WriteXmlOption.Dirty,
 * WriteXml emits only attributes whose bits are set, while All emits everything, including the
 * read-only fields. LoadFromXml fills the fields directly from reader attributes, keeps unknown or
 * unparsable ones in xtraProperty, and recurses into child elements built by ClassFactory.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Text.RegularExpressions;
using System.ComponentModel.DataAnnotations;
using System.Web;
using System.Xml.Serialization;

namespace Calranex.Aci {
    /// <summary>
    /// This is SyntheticClusterTestShardInstance  class.
    /// </summary>
    public class SyntheticClusterTestShardInstance : ManagedObject {

        private String childAction;
        private String lcOwn;
        private String modTs;
        private String replica;
        private String shard;
        private String svc;
        private uint systemId;
        private ushort uid;
        /// <summary>
        /// Bits for the three writable naming fields start at 0x10, above the shared bits dn 0x01,
        /// rn 0x02, status 0x04 and extra 0x08.
        /// </summary>
        private const uint FLD_MASK0_SHARD = 0x00000010;
        private const uint FLD_MASK0_SVC = 0x00000020;
        private const uint FLD_MASK0_SYSTEMID = 0x00000040;
        /// <summary>
        /// 0x7f holds bits 0x01 through 0x40 together, which is every bit this class uses.
        /// </summary>
        private const uint FLD_MASK0 = 0x0000007f;
        public static String[] AccessPrivilege = { "admin" };

    	public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn",typeof(string),
			    _VersionMeta.Version102j, // introMeta Version
		    AciPropertyMeta.AccessType.ReadOnly,
				(uint)0,
				(uint)256,
				null, // regex
			    new string[] {}, new string[] {"0-4294967295"});

    	public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn",typeof(string),
			    _VersionMeta.Version102j, // introMeta Version
		    AciPropertyMeta.AccessType.ReadOnly,
				null,
				null,
		    null, // regex
			    new string[] {"defaultValue","implicit","local","policy","replica","resolveOnBehalf"}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs",typeof(string),
            _VersionMeta.Version102j, // introMeta Version
            AciPropertyMeta.AccessType.ReadOnly,
				null,
				null,
            @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", 
        	new string[] {"defaultValue","never"}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta ReplicaMeta = new AciPropertyMeta("Replica", "replica",typeof(string),
            _VersionMeta.Version102j, // introMeta Version
            AciPropertyMeta.AccessType.ReadOnly,
				null,
				null,
            null, // regex
            new string[] {"defaultValue","local","undefined"}, new string[] {"0-3","127-127"});

    	public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn",typeof(string),
			    _VersionMeta.Version102j, // introMeta Version
		    AciPropertyMeta.AccessType.ReadOnly,
				(uint)0,
				(uint)256,
				null, // regex
			    new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta ShardMeta = new AciPropertyMeta("Shard", "shard",typeof(string),
            _VersionMeta.Version102j, // introMeta Version
            AciPropertyMeta.AccessType.Naming,
				null,
				null,
            null, // regex
        	new string[] {"defaultValue","local","undefined"}, new string[] {"0-32"});

        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status",typeof(string),
            _VersionMeta.Version102j, // introMeta Version
            AciPropertyMeta.AccessType.ReadWrite,
				null,
				null,
            @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", 
        	new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// The bounds 1 and 512 are the same as those of the StringLength attribute on Svc.
        /// </summary>
        public static readonly AciPropertyMeta SvcMeta = new AciPropertyMeta("Svc", "svc",typeof(string),
            _VersionMeta.Version102j, // introMeta Version
            AciPropertyMeta.AccessType.Naming,
				(uint)1,
				(uint)512,
				null, // regex
        	new string[] {}, new string[] {"0-4294967295"});

    	public static readonly AciPropertyMeta SystemIdMeta = new AciPropertyMeta("SystemId", "systemId",typeof(uint),
			    _VersionMeta.Version102j, // introMeta Version
		    AciPropertyMeta.AccessType.Naming,
				null,
				null,
		    null, // regex
			    new string[] {}, new string[] {"0-4294967295"});

    	public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid",typeof(ushort),
			    _VersionMeta.Version102j, // introMeta Version
		    AciPropertyMeta.AccessType.ReadOnly,
				null,
				null,
		    null, // regex
			    new string[] {}, new string[] {"0-4294967295"});


            /// <summary>
            /// The rn template names all three Naming properties in the same order in which MakeRn
            /// formats them.
            /// </summary>
            public static readonly AciMoMeta Meta = new AciMoMeta("SyntheticClusterTestShardInstance","syntheticClusterTestShardInstance","cltsi-{svc}-{shard}-{systemId}",
                _VersionMeta.Version102j,
                AciMoMeta.AccessType.InputOutput, new String[] {},
                new String[] { "admin" },
                new AciPropertyMeta[] {
                    DnMeta,
                    LcOwnMeta,
                    ModTsMeta,
                    ReplicaMeta,
                    RnMeta,
                    ShardMeta,
                    StatusMeta,
                    SvcMeta,
                    SystemIdMeta,
                    UidMeta});

        protected internal String ChildAction {
            get {
                return childAction;
            }
        }

        public String LcOwn {
            get {
                return lcOwn;
            }
        }

        public String ModTs {
            get {
                return modTs;
            }
        }

        /// <summary>
        /// Read-only: only LoadFromXml sets replica, and WriteXml writes it only under All.
        /// </summary>
        public String Replica {
            get {
                return replica;
            }
        }

        /// <summary>
        /// The pattern takes a number in range or a named value from the meta; any other value
        /// fails validation.
        /// </summary>
        [RegularExpression(@"^([0-9]|[1-2][0-9]|3[0-2]|defaultValue|local|undefined)$")]
        public String Shard {
            get {
                return shard;
            }
			// ValidateProperty throws ValidationException for a bad value before the bit and the
			// field change. "33" fails because no branch accepts it, while "32" and "local" pass,
			// and null passes because RegularExpressionAttribute ignores null.
			set {
			    Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "Shard"});
				dirtyMask0 |= FLD_MASK0_SHARD; shard = value;
			}
        }

        /// <summary>
        /// Null passes StringLengthAttribute, but an empty string fails the minimum of 1, and a
        /// 513-character string fails the maximum.
        /// </summary>
        [StringLength(512, MinimumLength = 1)]
        public String Svc {
            get {
                return svc;
            }
			// A rejected value throws before the dirty bit or the field is touched, so the object
			// stays unchanged.
			set {
			    Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "Svc"});
				dirtyMask0 |= FLD_MASK0_SVC; svc = value;
			}
        }

        public uint SystemId {
            get {
                return systemId;
            }
			// Any uint is accepted without a check, and the value shows up in MakeRn and in the
			// systemId attribute.
			set {
	    		dirtyMask0 |= FLD_MASK0_SYSTEMID; systemId = value;
			}
        }

        public ushort Uid {
            get {
                return uid;
            }
        }

        private static Dictionary<string, int> lookupTable;

        /// <summary>
        /// Creates an unattached object. The naming fields stay null or 0 until they are set, so
        /// MakeRn then yields "cltsi---0".
        /// </summary>
        public SyntheticClusterTestShardInstance(){
	
        }
	
        /// <summary>
        /// pMo cannot be null. The new object is both given pMo as its parent and added to pMo.
        /// </summary>
        public SyntheticClusterTestShardInstance(ManagedObject pMo) {
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Appends to the child list without giving the child a parent.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            this.child.Add(mo);
        }

        /// <summary>
        /// Assigns the full mask, marking every maskable attribute dirty in one step.
        /// </summary>
        public override void MarkDirty(){
            this.dirtyMask0 = FLD_MASK0;
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            WriteXml(w, "syntheticClusterTestShardInstance", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            // Under Dirty, a clean object writes nothing at all, its children included.
            if(option == WriteXmlOption.Dirty && !IsDirty())
                return;
            w.WriteStartElement(localName);
            // The read-only fields childAction, lcOwn, modTs, replica and uid have no dirty bits
            // and appear only under All.
            if(option == WriteXmlOption.All) w.WriteAttributeString("childAction", childAction);
            if(option != WriteXmlOption.Dirty || 0 != (dirtyMask0 & 0x01)) w.WriteAttributeString("dn", dn);
            if(option == WriteXmlOption.All) w.WriteAttributeString("lcOwn", lcOwn);
            if(option == WriteXmlOption.All) w.WriteAttributeString("modTs", modTs);
            if(option == WriteXmlOption.All) w.WriteAttributeString("replica", replica);
            // For an empty rn with a dn, the part after the last / outside square brackets is
            // written. For example, dn "synthuni/clustertest/cltsi-dme-5-2" gives "cltsi-dme-5-2".
            // A / inside [...] is never a split point.
            if(option != WriteXmlOption.Dirty || 0 != (dirtyMask0 & 0x02)) w.WriteAttributeString("rn", String.IsNullOrEmpty(rn) && !String.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/","") : rn);
            if(option != WriteXmlOption.Dirty || 0 != (dirtyMask0 & FLD_MASK0_SHARD)) w.WriteAttributeString("shard", shard);
            if(option != WriteXmlOption.Dirty || 0 != (dirtyMask0 & 0x04))
            w.WriteAttributeString("status", status);
            if(option != WriteXmlOption.Dirty || 0 != (dirtyMask0 & FLD_MASK0_SVC)) w.WriteAttributeString("svc", svc);
            // systemId is skipped when xtraProperty already holds SystemId, which happens when
            // LoadFromXml could not parse it. The extra-property loop then writes the raw text, so
            // the attribute appears once.
            if((option != WriteXmlOption.Dirty || 0 != (dirtyMask0 & FLD_MASK0_SYSTEMID)) && !xtraProperty.ContainsKey("SystemId")) w.WriteAttributeString("systemId", XmlConvert.ToString(systemId));
            if(option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid")) w.WriteAttributeString("uid", XmlConvert.ToString(uid));
            // Every extra attribute is governed by the single 0x08 bit.
            if(option != WriteXmlOption.Dirty || 0 != (dirtyMask0 & 0x08)) {
                foreach (string key in xtraProperty.Keys) {
                    w.WriteAttributeString(Utils.FirstCharLower(key), xtraProperty[key]);
                }
            }

            // Children are written inside this element, with the same option.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        /// <summary>
        /// Joins the three naming values with hyphens; svc "dme", shard "5" and systemId 2 give
        /// "cltsi-dme-5-2". A null svc or shard formats as empty text.
        /// </summary>
        public override String MakeRn() {
        	return string.Format("cltsi-{0}-{1}-{2}", svc, shard, systemId.ToString());
        }

        /// <summary>
        /// Returns a fixed parent path: SyntheticClusterTest's "synthuni" parent path followed by
        /// its "clustertest" rn.
        /// </summary>
        public String MakePDn() {
        	return string.Format("synthuni/clustertest");
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            // Captured before moving to the attributes, because IsEmptyElement is false on
            // attribute nodes.
            bool empty = r.IsEmptyElement;
            SetHandle(Acihandle);

            // Values go straight into the fields, so shard and svc are not validated here and no
            // dirty bit is set.
            while ( r.MoveToNextAttribute()) {
				try {
                    switch (r.Name) {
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
                        case "replica":
                            replica = r.Value;
                            break;
                        case "rn":
                            // Deriving rn from dn requires the dn attribute to appear before rn.
                            rn = String.IsNullOrEmpty(r.Value) && !String.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "shard":
                            shard = r.Value;
                            break;
                        case "status":
                            status = r.Value;
                            break;
                        case "svc":
                            svc = r.Value;
                            break;
                        case "systemId":
                            // XmlConvert.ToUInt32 throws for text such as "-1" or a value above
                            // 4294967295, and the catch then keeps the raw text as SystemId.
                            systemId = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "uid":
                            uid = XmlConvert.ToUInt16(r.Value);
                            break;
                        default:
                            // Unknown names are kept with an upper first letter, the form that
                            // WriteXml lowers again.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                } catch {
                    // Any failure in the switch stores the raw string instead, so the load goes on
                    // with the next attribute.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }

            }

            // Nothing follows an empty element such as <x/>, so the child loop is skipped.
            if (!empty) {
                while (r.Read()) {
                    // Because each child reads through its own end tag, the first EndElement seen
                    // here belongs to this element.
                    if (r.NodeType == XmlNodeType.EndElement) return;
                    if (r.NodeType != XmlNodeType.Element) continue;
                    // ClassFactory picks the object type from the element name, and the object
                    // joins the child list before loading its own attributes.
                    AciBase child = ClassFactory.CreateObject(r.Name);
                    this.child.Add(child);
                    child.LoadFromXml(r, Acihandle);
                }
            }
        }
    }
}
