using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;

using System.Xml;
using System.Linq;


using System.ComponentModel.DataAnnotations;
namespace Calranex.Aci {
    // Class to represent the spanSrc information
    public class SpanSrc : ManagedObject {

        /// <summary>
        /// Covers bits 0x1 through 0x100: dn 0x1, rn 0x2, status 0x4, extra properties 0x8, and the
        /// five writable fields 0x10 to 0x100. A new writable field needs a new bit here too.
        /// </summary>
        private const uint FLD_MASK0 = 0x1FFu;

        public  SpanSrc() {

		} 



		/// <summary>
		/// Sets the parent link and then registers this object with the parent, so it is built
		/// already attached.
		/// </summary>
		public SpanSrc(ManagedObject pMo) {
			SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
		} //ctor


        /// <summary>
        /// Sets every bit in FLD_MASK0, so a Dirty write then emits every attribute that Dirty mode
        /// can emit.
        /// </summary>
        public override void MarkDirty() { 
            dirtyMask0  =  FLD_MASK0;
        }
         	
		#region Local Properties
		private string childAction;

	
		/// <summary>
		/// This property gets the childAction of SpanSrc (child delete, create, modify operation).
		/// </summary>
		/// 
		protected internal string ChildAction {
			get { return childAction; } 
		} 

 
 		
			/// <summary>
			/// This property gives Descr of SpanSrc.
			/// </summary>
			/// 
			/// <remarks>
			/// Specifies a description of the administrative state.
			/// </remarks>
			///
			
			private const uint FLD_MASK0_DESCR = 0x10u;
			private string descr;
		
		
			[RegularExpression(@"^[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}$")]	
			public string Descr {
				get {
					return descr;
				}       
				set {
					// Validation runs before the dirty bit and the field change, so a rejected
					// value leaves both as they were. As with the other regex checks, a null value
					// passes, since RegularExpressionAttribute accepts null.
					Validator.ValidateProperty(value, new ValidationContext(this, null, null){ MemberName = "Descr"});
					dirtyMask0  |=  FLD_MASK0_DESCR;
					descr = value;
				}
			} 
			
		
		
			public readonly static AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", 
				"descr",
				typeof(string),
				_VersionMeta.Version102j,
				AciPropertyMeta.AccessType.ReadWrite,
										null,
										
				null,
				@"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[]{}, new string[]{"0-4294967295"}		
			);
		
		
 		
			/// <summary>
			/// This property gives Dir of SpanSrc.
			/// </summary>
			/// 
			/// <remarks>
			/// 
			///                 Represents the traffic direction of a span source.
			///                 This property is required.
			///                         
			/// </remarks>
			///
			
			private const uint FLD_MASK0_DIR = 0x20u;
			private string dir;
		
		
			/// <summary>
			/// Only these four words are accepted, and case must match.
			/// </summary>
			[RegularExpression(@"^(both|defaultValue|in|out)$")]	
			public string Dir {
				get {
					return dir;
				}       
				set {
					Validator.ValidateProperty(value, new ValidationContext(this, null, null){ MemberName = "Dir"});
					dirtyMask0  |=  FLD_MASK0_DIR;
					dir = value;
				}
			} 
			
		
		
			public readonly static AciPropertyMeta DirMeta = new AciPropertyMeta("Dir", 
				"dir",
				typeof(string),
				_VersionMeta.Version102j,
				AciPropertyMeta.AccessType.ReadWrite,
										null,
										
				null,
				null, new string[]{"both","defaultValue","in","out",}, new string[]{"0-4294967295"}		
			);
		
		
 		
			/// <summary>
			/// This property gives Dn of SpanSrc.
			/// </summary>
			/// 
			/// <remarks>
			/// Specifies the Dn, distinguished name, of the object.
			/// </remarks>
			///
			
			public readonly static AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", 
				"dn",
				typeof(string),
				_VersionMeta.Version102j,
				AciPropertyMeta.AccessType.ReadOnly, 
										0,
				256,
				null,
				new string[]{}, new string[]{"0-4294967295"} 
		
			);
		
 		
			/// <summary>
			/// This property gives Fstate of SpanSrc.
			/// </summary>
			/// 
			/// <remarks>
			/// 
			///                 Represents the result of the span source configuration validation.
			///                 
			/// </remarks>
			///
			
			private string fstate;

			public string Fstate {
				get {
					return fstate;
				}
			}

			public readonly static AciPropertyMeta FstateMeta = new AciPropertyMeta("Fstate", 
				"fstate",
				typeof(string),
				_VersionMeta.Version102j,
				AciPropertyMeta.AccessType.ReadOnly, 
										null,
				
										
				null,
				null, new string[]{"defaultValue","invalid-src-epg-type","invalid-src-port-type","no-fault","no-vpc-src-for-local-dest","nonlocal-src-port","src-epg-not-available","src-epg-not-ready","src-port-same-as-dest",}, new string[]{"0-4294967295"}		
			);
		
 		
			/// <summary>
			/// This property gives FstateMap of SpanSrc.
			/// </summary>
			/// 
			/// <remarks>
			/// 
			///                 fstateMap should be a 64-bit two-field bitmask made of a
			///                 mask field and a value field.  Into this bitmask will
			///                 be accumulated all the unrepresentable parts of a
			///                 multistate finite state machine that may undergo
			///                 parallel transitions.  As a discipline, it is expected
			///                 that bits up to the first 8 within a field will be
			///                 reserved for defined states with the remainder available
			///                 for custom use.
			///                 
			/// </remarks>
			///
			
			private ulong fstateMap;

			public ulong FstateMap {
				get {
					return fstateMap;
				}
			}

			public readonly static AciPropertyMeta FstateMapMeta = new AciPropertyMeta("FstateMap", 
				"fstateMap",
				typeof(ulong),
				_VersionMeta.Version102j,
				AciPropertyMeta.AccessType.ReadOnly, 
										null,
				
										
				null,
				null, new string[]{}, new string[]{"0-4294967295"}		
			);
		
 		
			/// <summary>
			/// This property gives LcOwn of SpanSrc.
			/// </summary>
			/// 
			/// <remarks>
			/// Show where the configuration was created
			/// </remarks>
			///
			
			private string lcOwn;

			public string LcOwn {
				get {
					return lcOwn;
				}
			}

			public readonly static AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", 
				"lcOwn",
				typeof(string),
				_VersionMeta.Version102j,
				AciPropertyMeta.AccessType.ReadOnly, 
										null,
				
										
				null,
				null, new string[]{"defaultValue","implicit","local","policy","replica","resolveOnBehalf",}, new string[]{"0-4294967295"}		
			);
		
 		
			/// <summary>
			/// This property gives ModTs of SpanSrc.
			/// </summary>
			/// 
			/// <remarks>
			/// Specifies a timestamp of the last modification.
			/// </remarks>
			///
			
			private string modTs;

			public string ModTs {
				get {
					return modTs;
				}
			}

			public readonly static AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", 
				"modTs",
				typeof(string),
				_VersionMeta.Version102j,
				AciPropertyMeta.AccessType.ReadOnly, 
										null,
				
				null,
				@"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",
				new string[]{"defaultValue","never",}, new string[]{"0-4294967295"}		
			);
		
 		
			/// <summary>
			/// This property gives MonPolDn of SpanSrc.
			/// </summary>
			/// 
			/// <remarks>
			/// Represents the monitoring policy attached to this EPG.
			/// </remarks>
			///
			
			private string monPolDn;

			public string MonPolDn {
				get {
					return monPolDn;
				}
			}

			public readonly static AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", 
				"monPolDn",
				typeof(string),
				_VersionMeta.Version102j,
				AciPropertyMeta.AccessType.ReadOnly, 
										0,
				256,
				null,
				new string[]{}, new string[]{"0-4294967295"} 
		
			);
		
 		
			/// <summary>
			/// This property gives Name of SpanSrc.
			/// </summary>
			/// 
			/// <remarks>
			/// The name given to the traffic source
			/// </remarks>
			///
			
			private const uint FLD_MASK0_NAME = 0x40u;
			private string name;
		
		
			/// <summary>
			/// Name is the naming property and must be 1 to 64 characters, so an empty name is
			/// rejected; it forms the rn through MakeRn.
			/// </summary>
			[RegularExpression(@"^[\-\.:_a-zA-Z0-9]{1,64}$")]	
			public string Name {
				get {
					return name;
				}       
				set {
					Validator.ValidateProperty(value, new ValidationContext(this, null, null){ MemberName = "Name"});
					dirtyMask0  |=  FLD_MASK0_NAME;
					name = value;
				}
			} 
			
		
		
			public readonly static AciPropertyMeta NameMeta = new AciPropertyMeta("Name", 
				"name",
				typeof(string),
				_VersionMeta.Version102j,
				AciPropertyMeta.AccessType.Naming,
										null,
										
				null,
				@"[\-\.:_a-zA-Z0-9]{1,64}", new string[]{}, new string[]{"0-4294967295"}		
			);
		
		
 		
			/// <summary>
			/// This property gives OwnerKey of SpanSrc.
			/// </summary>
			/// 
			/// <remarks>
			/// 
			///                 The key used to uniquely identify this configurable.
			///                 
			/// </remarks>
			///
			
			private const uint FLD_MASK0_OWNERKEY = 0x80u;
			private string ownerKey;
		
		
			[RegularExpression(@"^[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}$")]	
			public string OwnerKey {
				get {
					return ownerKey;
				}       
				set {
					Validator.ValidateProperty(value, new ValidationContext(this, null, null){ MemberName = "OwnerKey"});
					dirtyMask0  |=  FLD_MASK0_OWNERKEY;
					ownerKey = value;
				}
			} 
			
		
		
			public readonly static AciPropertyMeta OwnerKeyMeta = new AciPropertyMeta("OwnerKey", 
				"ownerKey",
				typeof(string),
				_VersionMeta.Version102j,
				AciPropertyMeta.AccessType.ReadWrite,
										null,
										
				null,
				@"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[]{}, new string[]{"0-4294967295"}		
			);
		
		
 		
			/// <summary>
			/// This property gives OwnerTag of SpanSrc.
			/// </summary>
			/// 
			/// <remarks>
			/// 
			///                 A tag used to uniquely identify this configurable.
			///                 @deprecated: unused in V2 NvPairs now track configuration variants.
			///                 
			/// </remarks>
			///
			
			private const uint FLD_MASK0_OWNERTAG = 0x100u;
			private string ownerTag;
		
		
			/// <summary>
			/// OwnerTag allows up to 64 characters, half the 128 allowed for OwnerKey.
			/// </summary>
			[RegularExpression(@"^[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,64}$")]	
			public string OwnerTag {
				get {
					return ownerTag;
				}       
				set {
					Validator.ValidateProperty(value, new ValidationContext(this, null, null){ MemberName = "OwnerTag"});
					dirtyMask0  |=  FLD_MASK0_OWNERTAG;
					ownerTag = value;
				}
			} 
			
		
		
			public readonly static AciPropertyMeta OwnerTagMeta = new AciPropertyMeta("OwnerTag", 
				"ownerTag",
				typeof(string),
				_VersionMeta.Version102j,
				AciPropertyMeta.AccessType.ReadWrite,
										null,
										
				null,
				@"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,64}", new string[]{}, new string[]{"0-4294967295"}		
			);
		
		
 		
			/// <summary>
			/// This property gives Rn of SpanSrc.
			/// </summary>
			/// 
			/// <remarks>
			/// 
			///             The Rn, relative name, uniquely identifies an object within a given context
			///             
			/// </remarks>
			///
			
			public readonly static AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", 
				"rn",
				typeof(string),
				_VersionMeta.Version102j,
				AciPropertyMeta.AccessType.ReadOnly, 
										0,
				256,
				null,
				new string[]{}, new string[]{"0-4294967295"} 
		
			);
		
 		
			/// <summary>
			/// This property gives Status of SpanSrc.
			/// </summary>
			/// 
			/// <remarks>
			/// The basic property that is altered as part of a create, delete, or modification of the MO
			/// </remarks>
			///
			
			public readonly static AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", 
				"status",
				typeof(string),
				_VersionMeta.Version102j,
				AciPropertyMeta.AccessType.ReadWrite,
										null,
										
				null,
				@"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[]{}, new string[]{"0-4294967295"}		
			);
		
		
 		
			/// <summary>
			/// This property gives Uid of SpanSrc.
			/// </summary>
			/// 
			/// <remarks>
			/// A unique internal identifier representing span source.
			///             The system generates this property. 
			/// </remarks>
			///
			
			private ushort uid;

			public ushort Uid {
				get {
					return uid;
				}
			}

			public readonly static AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", 
				"uid",
				typeof(ushort),
				_VersionMeta.Version102j,
				AciPropertyMeta.AccessType.ReadOnly, 
										null,
				
										
				null,
				null, new string[]{}, new string[]{"0-4294967295"}		
			);
		
		
		#endregion	
		

        public void AddChild(ManagedObject mo) {
            child.Add(mo);
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            WriteXml(w, "spanSrc", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            // In Dirty mode an object with no changes writes nothing at all, not even an empty
            // element, and its children are skipped with it.
            if (option == WriteXmlOption.Dirty && !IsDirty()) {
                return;
            }
            w.WriteStartElement(localName);
            // Read-only values such as childAction, fstate, fstateMap, lcOwn, modTs, monPolDn and
            // uid go out only in All mode; Dirty leaves them out.
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("childAction", childAction);
            }
            // In any mode other than Dirty, the attribute is always written, even when its value
            // is null.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_DESCR) != 0u) {
                w.WriteAttributeString("descr", descr);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_DIR) != 0u) {
                w.WriteAttributeString("dir", dir);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x1u) != 0u) {
                w.WriteAttributeString("dn", dn);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("fstate", fstate);
            }
            if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("FstateMap")) {
                w.WriteAttributeString("fstateMap", XmlConvert.ToString(fstateMap));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("lcOwn", lcOwn);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("modTs", modTs);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("monPolDn", monPolDn);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_NAME) != 0u) {
                w.WriteAttributeString("name", name);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_OWNERKEY) != 0u) {
                w.WriteAttributeString("ownerKey", ownerKey);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_OWNERTAG) != 0u) {
                w.WriteAttributeString("ownerTag", ownerTag);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x2u) != 0u) {
                // When rn is null or empty but dn is set, rn is taken as the text after the last
                // slash of dn, so "a/b/src-x" writes "src-x"; rn itself is not changed.
                w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x4u) != 0u) {
                w.WriteAttributeString("status", status);
            }
            if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid")) {
                w.WriteAttributeString("uid", XmlConvert.ToString(uid));
            }
            // Extra properties share one dirty bit, so in Dirty mode either all of them are
            // written or none are.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x8u) != 0u) {
                foreach (string key in xtraProperty.Keys) {
                    w.WriteAttributeString(Utils.FirstCharLower(key), xtraProperty[key]);
                }
            }
            // Children are written inside this element after its attributes, since attributes
            // can't follow child content.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            // IsEmptyElement must be read before MoveToNextAttribute moves the reader off the
            // element node, after which it no longer reports the element.
            bool isEmpty = r.IsEmptyElement;
            SetHandle(Acihandle);
            while (r.MoveToNextAttribute()) {
                try {
                    switch (r.Name) {
                        case "childAction":
                            childAction = r.Value;
                            break;
                        case "descr":
                            // Values loaded from XML skip validation and do not set dirty bits, so
                            // a freshly loaded object writes nothing in Dirty mode.
                            descr = r.Value;
                            break;
                        case "dir":
                            dir = r.Value;
                            break;
                        case "dn":
                            dn = r.Value;
                            break;
                        case "fstate":
                            fstate = r.Value;
                            break;
                        case "fstateMap":
                            fstateMap = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "lcOwn":
                            lcOwn = r.Value;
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
                            // Same rule as on write, but it uses dn only if the dn attribute came
                            // earlier in the element; if rn comes first and is empty, it stays
                            // empty.
                            rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "status":
                            status = r.Value;
                            break;
                        case "uid":
                            uid = XmlConvert.ToUInt16(r.Value);
                            break;
                        default:
                            // Unknown attributes are kept under a name with its first letter
                            // raised, and on write they get their first letter lowered again, so
                            // they round-trip.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                } catch {
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // A self-closing element has no children and no end tag, so reading on would consume
            // the parent's following nodes.
            if (isEmpty) {
                return;
            }
            // Reads child elements until this element's own end tag; each child loads itself from
            // its start tag, including its own end tag, so nesting stays balanced.
            while (r.Read()) {
                if (r.NodeType == XmlNodeType.EndElement) {
                    return;
                }
                if (r.NodeType == XmlNodeType.Element) {
                    // The child is added before it loads, so it is kept even if its load throws
                    // partway.
                    AciBase childMo = ClassFactory.CreateObject(r.Name);
                    child.Add(childMo);
                    childMo.LoadFromXml(r, Acihandle);
                }
            }
        }

        /// <summary>
        /// Builds the relative name from name; a null name gives "src-".
        /// </summary>
        public override string MakeRn() {
            return string.Format("src-{0}", name);
        }

        public string MakePDn() {
            return string.Format("None");
        }

        #region Meta Information
        
		/// <summary>
		/// The rn pattern "src-{name}" here matches what MakeRn builds; keep the two in step.
		/// </summary>
		public readonly static AciMoMeta      Meta           = new AciMoMeta("SpanSrc",
	    	    "spanSrc",
			    "src-{name}",
			    _VersionMeta.Version102j,
				AciMoMeta.AccessType.InputOutput, 
			    new string[]{ "FaultCounts",	 "FaultDelegate",	 "FaultInst",	 "HealthInst",	 "SpanRsSrcToBD",	 "SpanRsSrcToBDDef",	 "SpanRsSrcToCtx",	 "SpanRsSrcToCtxDef",	 "SpanRsSrcToEpP",	 "SpanRsSrcToEpg",	 "SpanRsSrcToPathEp",	 "SpanSrcTargetShadow",	 "SpanSrcTargetShadowBD",	 "SpanSrcTargetShadowCtx",	}, 
			    new string[]{"admin", 	"tenant-protocol-l2", 	},
			    new AciPropertyMeta[]{DescrMeta, DirMeta, DnMeta, FstateMeta, FstateMapMeta, LcOwnMeta, ModTsMeta, MonPolDnMeta, NameMeta, OwnerKeyMeta, OwnerTagMeta, RnMeta, StatusMeta, UidMeta}
			);
		
		public static string[] AccessPrivilege = { "admin", "tenant-protocol-l2" };
		#endregion	
     	
        private static Dictionary<string, int> propertyIndex = null;




    } // SpanSrc
} // Calranex.Aci 
