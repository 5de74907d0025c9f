/*
 * Holds one output-only object whose relative name is built from proto, inst and asn. Static
 * metadata describes each attribute, and the name follows the template
 * interleak-{proto}-{inst}-{asn}. LoadFromXml fills the private fields from one XML element's
 * attributes, then builds child objects through ClassFactory until that element closes. WriteXml
 * writes the same attributes back under a tag and then hands the children to childWriteXml. The
 * fields expose getters only, so XML loading is the only way shown to set them. The metadata is
 * static and shared by all instances, while dn, rn, status, child, xtraProperty and the dirty mask
 * come from ManagedObject.
 */
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.Xml;
using System.ComponentModel.DataAnnotations;
namespace Calranex.Aci
{
    /// <summary>
    /// Read-only object: every public property is a getter over a private field that only
    /// LoadFromXml assigns.
    /// </summary>
    public class OspfInterLeakP:ManagedObject 
    {
        /// <summary>
        /// First naming part after proto and inst in the rn. It stays 0 until an "asn" attribute
        /// parses, and an unparsable value leaves it as it was.
        /// </summary>
        private uint asn;
        /// <summary>
        /// Copied from the childAction attribute and written back unchanged; no code here
        /// interprets it.
        /// </summary>
        private string childAction;
        private string descr;
        /// <summary>
        /// Naming part placed between proto and inst values in MakeRn; an absent attribute leaves
        /// it null, which formats as empty text.
        /// </summary>
        private string inst;
        private string lcOwn;
        private string modTs;
        private string name;
        /// <summary>
        /// Naming part that leads the rn; LcOwnMeta-style metadata lists the values it may take,
        /// but loading copies any text as-is.
        /// </summary>
        private string proto;
        /// <summary>
        /// Plain string copy of the rtMap attribute; nothing resolves it to another object.
        /// </summary>
        private string rtMap;
        /// <summary>
        /// Raw text; ScopeMeta lists defaultValue, defrt, inter and intra as its values, but no
        /// check is made on load.
        /// </summary>
        private string scope;
        /// <summary>
        /// Low four bits set (0x0F); MarkDirty copies this whole value into dirtyMask0 instead of
        /// adding bits to it.
        /// </summary>
        private const uint FLD_MASK0 = 0x0F;
        private static Dictionary<string, int> propertyIndex;
		        
		/// <summary>
		/// Leaves every field at its default, with no parent and no values, until LoadFromXml runs.
		/// </summary>
		public OspfInterLeakP()
        {
		}
			
		/// <summary>
		/// Links both ways: the parent is stored on this object first, then the parent is asked to
		/// register it. A null pMo throws on the second call after the first has already run.
		/// </summary>
		public OspfInterLeakP(ManagedObject pMo)
		{
			SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
		}
		
        /// <summary>
        /// Overwrites dirtyMask0 rather than combining with it, so after this call the mask holds
        /// exactly FLD_MASK0.
        /// </summary>
        public override void MarkDirty()
        {
			dirtyMask0 = FLD_MASK0;
        }
        /// <summary>
        /// Access: ReadOnly, Config: Unknown
        /// The access prvilege that are required to init this Mo.
        /// </summary>
		public static string[] AccessPrivilege = {"access-protocol-l3", "admin", "fabric-connectivity-l3", "fabric-protocol-l3", "tenant-connectivity-l3", "tenant-ext-connectivity-l3", "tenant-ext-protocol-l3", "tenant-protocol-l3",};
		        /// <summary>
        /// Access: Naming, Config: Unknown
        /// Default: None,
        /// Range: 1-4294967295
        /// </summary>
		public static readonly AciPropertyMeta AsnMeta = new AciPropertyMeta("Asn", "asn", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] { },
                                                                           new string[] {"1-4294967295",
                                                                                         });
        /// <summary>
        /// Access: ReadWrite, Config: Unknown
        /// Default: None,
        /// Range: 0-4294967295
        /// Regex: [ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}
        /// </summary>
		public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[] { },
                                                                           new string[] {"0-4294967295",
                                                                                         });
        /// <summary>
        /// Access: ReadOnly, Config: Unknown
        /// Default: 0,
        /// Range: 0-256
        /// </summary>
		public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { },
                                                                           new string[] {"0-4294967295",
                                                                                         });
        /// <summary>
        /// Access: Naming, Config: Unknown
        /// Default: None,
        /// Range: 1-512
        /// </summary>
		public static readonly AciPropertyMeta InstMeta = new AciPropertyMeta("Inst", "inst", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 1, 512, null, new string[] { },
                                                                           new string[] {"0-4294967295",
                                                                                         });
        /// <summary>
        /// Access: ReadOnly, Config: Unknown
        /// Default: None,
        /// Values:
        /// defaultValue
        /// implicit
        /// local
        /// policy
        /// replica
        /// resolveOnBehalf
        /// </summary>
		public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf",},
                                                                           new string[] {"0-4294967295",
                                                                                         });
        /// <summary>
        /// Access: ReadOnly, Config: Unknown
        /// Default: None,
        /// Range: defaultValue, never
        /// Regex: ([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?
        /// </summary>
		public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never",},
                                                                           new string[] {"0-4294967295",
                                                                                         });
        /// <summary>
        /// Access: ReadWrite, Config: Unknown
        /// Default: None,
        /// Range: 0-4294967295
        /// Regex: [\-\.:_a-zA-Z0-9]{0,64}
        /// </summary>
		public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[\-\.:_a-zA-Z0-9]{0,64}", new string[] { },
                                                                           new string[] {"0-4294967295",
                                                                                         });
        /// <summary>
        /// Access: Naming, Config: Unknown
        /// Default: None,
        /// Values:
        /// bgp
        /// defaultValue
        /// direct
        /// eigrp
        /// host
        /// isis
        /// ospf
        /// ospfv3
        /// static
        /// </summary>
		public static readonly AciPropertyMeta ProtoMeta = new AciPropertyMeta("Proto", "proto", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] {"bgp", "defaultValue", "direct", "eigrp", "host", "isis", "ospf", "ospfv3", "static",},
                                                                           new string[] {"0-4294967295",
                                                                                         });
        /// <summary>
        /// Access: ReadOnly, Config: Unknown
        /// Default: 0,
        /// Range: 0-256
        /// </summary>
		public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { },
                                                                           new string[] {"0-4294967295",
                                                                                         });
        /// <summary>
        /// Access: ReadOnly, Config: Unknown
        /// Default: 0,
        /// Range: 0-512
        /// </summary>
		public static readonly AciPropertyMeta RtMapMeta = new AciPropertyMeta("RtMap", "rtMap", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 512, null, new string[] { },
                                                                           new string[] {"0-4294967295",
                                                                                         });
        /// <summary>
        /// Access: ReadOnly, Config: Unknown
        /// Default: None,
        /// Values:
        /// defaultValue
        /// defrt
        /// inter
        /// intra
        /// </summary>
		public static readonly AciPropertyMeta ScopeMeta = new AciPropertyMeta("Scope", "scope", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "defrt", "inter", "intra",},
                                                                           new string[] {"0-4294967295",
                                                                                         });
        /// <summary>
        /// Access: ReadWrite, Config: Unknown
        /// Default: None,
        /// Range: 0-4294967295
        /// Regex: ((created|modified|deleted),){0,2}(created|modified|deleted){0,1}
        /// </summary>
		public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] { },
                                                                           new string[] {"0-4294967295",
                                                                                         });
        /// <summary>
        /// Ties the class name, XML tag ospfInterLeakP and rn template to the twelve property metas
        /// in the last argument. The template's three placeholders are the Naming properties proto,
        /// inst and asn, which MakeRn fills in the same order.
        /// </summary>
        public new static readonly AciMoMeta Meta = new AciMoMeta("OspfInterLeakP", "ospfInterLeakP", "interleak-{proto}-{inst}-{asn}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] { }, new string[] {"access-protocol-l3", "admin", "fabric-connectivity-l3", "fabric-protocol-l3", "tenant-connectivity-l3", "tenant-ext-connectivity-l3", "tenant-ext-protocol-l3", "tenant-protocol-l3",},
                                                                new AciPropertyMeta[] {AsnMeta, DescrMeta, DnMeta, InstMeta, LcOwnMeta, ModTsMeta, NameMeta, ProtoMeta, RnMeta, RtMapMeta, ScopeMeta, StatusMeta, });
        /// <summary>
        /// Returns 0 when no valid asn attribute was loaded, a value that AsnMeta's range of
        /// 1-4294967295 excludes.
        /// </summary>
        public uint Asn
        {
            get
            {
                return this.asn;
            }
        }
        /// <summary>
        /// Narrower access than the other getters: visible only to derived types and this assembly.
        /// </summary>
        protected internal string ChildAction
        {
            get
            {
                return this.childAction;
            }
        }
        public string Descr
        {
            get
            {
                return this.descr;
            }
        }
        public string Inst
        {
            get
            {
                return this.inst;
            }
        }
        public string LcOwn
        {
            get
            {
                return this.lcOwn;
            }
        }
        public string ModTs
        {
            get
            {
                return this.modTs;
            }
        }
        public string Name
        {
            get
            {
                return this.name;
            }
        }
        public string Proto
        {
            get
            {
                return this.proto;
            }
        }
        public string RtMap
        {
            get
            {
                return this.rtMap;
            }
        }
        public string Scope
        {
            get
            {
                return this.scope;
            }
        }
        /// <summary>
        /// Appends to the same child list that LoadFromXml fills. No duplicate or type check is
        /// made.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            child.Add(mo);
        }
        /// <summary>
        /// Writes the xml that represents the Mo to a writer.
        /// </summary>
        /// <param name='w'>xml writer to write to</param>
         public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
 		 {
 			// Uses the class's own tag name; the overload below also lets a parent pick a
 			// different tag.
 			WriteXml(w, "ospfInterLeakP", option);
 		 }
		
		/// <summary>
        /// Writes the xml with specified local name that represents the Mo to a writer.
        /// This method is called by other Mo's to serialize their mo's
        /// </summary>
        /// <param name='w'>xml writer to write to</param>
        /// <param name='localName'>xmlTagName for this Mo</param>
 		 public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
		 {
		 	// With the Dirty option, a clean object writes nothing, not even an empty element. A
		 	// dirty one still opens its element, but every attribute below is guarded by All, so
		 	// only child output follows.
		 	if (option == WriteXmlOption.Dirty && !IsDirty())
				return;
 			w.WriteStartElement(localName);
			// Each attribute has its own All check, so the Dirty path writes none of them.
			if (option == WriteXmlOption.All)
			{
				// XmlConvert gives culture-independent digits, e.g. 65001 is written as 65001.
				w.WriteAttributeString("asn", XmlConvert.ToString(asn));
			}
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
				w.WriteAttributeString("inst", inst);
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
				w.WriteAttributeString("name", name);
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("proto", proto);
			}
			if (option == WriteXmlOption.All)
			{
				// When rn is empty but dn is set, rn is derived from dn. The balancing group d
				// counts square brackets, and the pattern removes everything up to the last slash
				// outside brackets. So uni/tn-t1/x/interleak-ospf-default-65001 yields
				// interleak-ospf-default-65001, and a slash inside [..] is kept. A dn with no
				// slash at bracket depth zero is written unchanged.
				w.WriteAttributeString("rn", ((string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn))?Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", ""):rn));
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("rtMap", rtMap);
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("scope", scope);
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("status", status);
			}
			// Children go after all attributes, because XmlWriter does not accept attributes once
			// element content has started.
			childWriteXml(w, option);
			w.WriteEndElement();
		 }
													
        /// <summary>
        /// Loads the Mo from xml.
        /// </summary>
        /// <param name='r'>
        /// A parameter.
        /// </param>
		public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
		{
            // Read before MoveToNextAttribute moves the reader onto attribute nodes, where
            // IsEmptyElement no longer describes the element. It decides below whether child nodes
            // follow.
            bool c = r.IsEmptyElement;
			// The same handle is passed on to every child created in the loop below.
			SetHandle(Acihandle);
			// Visits each attribute once, in document order; that order matters for the rn case.
			while(r.MoveToNextAttribute()) 
            {	
                // The try is per attribute, so one bad value does not stop the remaining
                // attributes from loading.
                try
                { 
					switch (r.Name)
                    {	
						case "asn":
							// ToUInt32 throws for text such as -1, abc or 4294967296. The catch
							// then files the raw text under Asn in xtraProperty, and asn keeps its
							// previous value.
							asn = XmlConvert.ToUInt32(r.Value);
							break;	
						case "childAction":
							childAction = r.Value;
							break;	
						case "descr":
							descr = r.Value;
							break;	
						case "dn":
							dn = r.Value;
							break;	
						case "inst":
							inst = r.Value;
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
						case "proto":
							proto = r.Value;
							break;	
						case "rn":
							// Depends on dn having been read earlier in this loop. If rn is empty
							// and dn comes later in attribute order, rn stays empty. The
							// derivation matches the one in WriteXml.
							rn = ((string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn))?Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", ""):r.Value);
							break;	
						case "rtMap":
							rtMap = r.Value;
							break;	
						case "scope":
							scope = r.Value;
							break;	
						case "status":
							status = r.Value;
							break;	
						default:
							// Unrecognised attribute names are kept with the first letter
							// upper-cased, e.g. foo becomes Foo.
							xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
							break;
                    }
                }
                catch
                {
					xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
			// A self-closing element has no children and no end tag, so reading on would consume
			// nodes that belong to the parent.
			if (c)
				return;
				    
			// Each Read advances one node; text, whitespace and comments are skipped by the check
			// below.
			while (r.Read())
            {
				// This is this element's own end tag, because each child's LoadFromXml consumes
				// its own end tag, or returns at once when self-closing, before control comes back
				// here.
				if (r.NodeType == XmlNodeType.EndElement)
					return;
				if (r.NodeType != XmlNodeType.Element)
					continue;
				// The object type is chosen by ClassFactory from the tag name. It is added to
				// child before its own attributes and subtree are loaded.
				AciBase nodeToChange = ClassFactory.CreateObject(r.Name);
				child.Add(nodeToChange);
				nodeToChange.LoadFromXml(r, Acihandle);
            }
		}				
        public override string MakeRn()
        {
            // Example: proto ospf, inst default and asn 100 give interleak-ospf-default-100. A
            // null proto or inst becomes empty text, e.g. interleak--default-0.
            return string.Format("interleak-{0}-{1}-{2}", proto, inst, asn);
        }
        public string MakePDn()
        {
            return string.Format($"None");
        }
    }
}
