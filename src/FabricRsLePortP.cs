/*
 * Models a relation object that points at a target by tDn and moves it to and from XML. It keeps
 * the read-only attributes as strings and uid as a ushort. LoadFromXml fills the fields straight
 * from the element's attributes and builds nested elements as children through ClassFactory.
 * WriteXml emits the fields back, choosing which ones by the WriteXmlOption and by the bits in
 * dirtyMask0 that MarkDirty and the TDn setter raise. Unknown attributes, and values whose
 * handling throws, go into xtraProperty and are written back as extra attributes.
 */
using System;
using System.Collections.Generic;
using System.Xml;

namespace Calranex.Aci {
    ///<summary>
    /// fabric:RsLePortP
    ///Mo doc not defined in model.
    ///</summary>

    public class FabricRsLePortP : ManagedObject {
	   
		private string childAction;
		private string forceResolve;
		private string lcOwn;
		private string modTs;
		private string monPolDn;
		private string rType;
		private string state;
		private string stateQual;
		private string tCl;
		private string tDn;
		private string tType;
		/// <summary>
		/// Parsed with XmlConvert.ToUInt16, so a uid outside 0 to 65535 never reaches this field
		/// and stays as text in xtraProperty.
		/// </summary>
		private ushort uid;
        
        
        /// <summary>
        /// WriteXml reads the dirtyMask0 bits as 1 dn, 2 rn, 4 status, 8 xtraProperty and 16 tDn;
        /// FLD_MASK0 is 1+2+4+8+16 = 31, all five.
        /// </summary>
        private const uint FLD_MASK0_TDN = 1 << 4; // 16u
        private const uint FLD_MASK0 = 31u;
		public FabricRsLePortP() : base() {
		}
		/// <summary>
		/// Links both ways: this object records pMo as its parent and is handed to
		/// pMo.AddManagedObject; pMo is dereferenced, so it must not be null.
		/// </summary>
		public FabricRsLePortP(ManagedObject pMo) : base() {
			SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
		}
		/// <summary>
		/// Assigns tDn through the TDn setter, so the new object carries the tDn dirty bit.
		/// </summary>
		public FabricRsLePortP(ManagedObject pMo, string tDn) : base() {
			SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
			this.TDn = tDn;
		}
        /// <summary>
        /// Assigns rather than ORs, raising all five bits, so a Dirty write then emits dn, rn,
        /// status, tDn and the extra attributes.
        /// </summary>
        public override void MarkDirty() {
            this.dirtyMask0 = FLD_MASK0;
        }

		protected internal string ChildAction { get { return  this.childAction; } }

		public string ForceResolve { get { return  this.forceResolve; } }

		public string LcOwn { get { return  this.lcOwn; } }

		public string ModTs { get { return  this.modTs; } }

		public string MonPolDn { get { return  this.monPolDn; } }

		public string RType { get { return  this.rType; } }

		public string State { get { return  this.state; } }

		public string StateQual { get { return  this.stateQual; } }

		public string TCl { get { return  this.tCl; } }

		/// <summary>
		/// The only setter in the class; it raises bit 16 so a Dirty write includes tDn.
		/// LoadFromXml assigns the field directly and raises no bit.
		/// </summary>
		public string TDn { get { return  this.tDn; }   set { this.dirtyMask0 |= FLD_MASK0_TDN; this.tDn = value;} }

		public string TType { get { return  this.tType; } }

		public ushort Uid { get { return  this.uid; } }

        private static Dictionary<string, int> propertyIndex=null;


        /// <summary>
        /// Appends to the child list only, without the parent link that the pMo constructors set.
        /// </summary>
        public void AddChild(ManagedObject mo) {
			this.child.Add(mo);
		}

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
			  WriteXml(w, "fabricRsLePortP", option);
		}
		/// <summary>
		/// Read-only attributes appear only with WriteXmlOption.All. For any option other than
		/// Dirty, dn, rn, status, tDn and the extras are written too; under Dirty, each is written
		/// only when its bit is set. Children follow through childWriteXml with the same option.
		/// </summary>
		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            // Under Dirty, an object that IsDirty reports as unchanged writes no element at all,
            // not even an empty one.
            if (option == WriteXmlOption.Dirty && !this.IsDirty())
            {
                return;
            }
            w.WriteStartElement(localName);
            bool fullOption = option != WriteXmlOption.Dirty;
			if(option == WriteXmlOption.All) {
				w.WriteAttributeString("childAction", this.childAction);
			}
            if (fullOption || ((this.dirtyMask0 & 1u) != 0))
            {
                w.WriteAttributeString("dn", this.dn);
            }
            if (option == WriteXmlOption.All) {
				w.WriteAttributeString("forceResolve", this.forceResolve);
			}
			if(option == WriteXmlOption.All) {
				w.WriteAttributeString("lcOwn", this.lcOwn);
			}
			if(option == WriteXmlOption.All) {
				w.WriteAttributeString("modTs", this.modTs);
			}
			if(option == WriteXmlOption.All) {
				w.WriteAttributeString("monPolDn", this.monPolDn);
			}
			if(option == WriteXmlOption.All) {
				w.WriteAttributeString("rType", this.rType);
			}
            if (fullOption || ((this.dirtyMask0 & 2u) != 0))
            {
                // An empty rn is derived from dn. The pattern counts square brackets, and because
                // it is greedy it strips everything up to the last slash outside brackets, so dn
                // a/b/rslePortP-[c/d] yields rslePortP-[c/d] with the inner slash kept.
                w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn) ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
            }
            if (option == WriteXmlOption.All) {
				w.WriteAttributeString("state", this.state);
			}
			if(option == WriteXmlOption.All) {
				w.WriteAttributeString("stateQual", this.stateQual);
			}
            if (fullOption || ((this.dirtyMask0 & 4u) != 0))
            {
                w.WriteAttributeString("status", this.status);
            }
            if (option == WriteXmlOption.All) {
				w.WriteAttributeString("tCl", this.tCl);
			}
            if (fullOption || ((this.dirtyMask0 & FLD_MASK0_TDN) != 0))
            {
                w.WriteAttributeString("tDn", this.tDn);
            }
            if (option == WriteXmlOption.All) {
				w.WriteAttributeString("tType", this.tType);
			}
			// Skipped when xtraProperty holds Uid, which is where LoadFromXml's catch keeps a uid
			// that failed to parse. The raw text is then written once by the extras loop instead
			// of appearing twice.
			if(option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid")) {
				w.WriteAttributeString("uid", System.Xml.XmlConvert.ToString(this.uid));
			}
            if (fullOption || ((this.dirtyMask0 & 8u) != 0))
            {
                // Keys were stored through Utils.FirstCharUpper on load and are turned back with
                // Utils.FirstCharLower here.
                foreach (string key in this.xtraProperty.Keys)
                {
                    w.WriteAttributeString(Utils.FirstCharLower(key), this.xtraProperty[key]);
                }
            }
            this.childWriteXml(w, option); 
			w.WriteEndElement();
		}
		/// <summary>
		/// Reads the current element's attributes into the fields, then, unless the element is
		/// empty, reads nested elements as children up to this element's end tag. Fields are
		/// assigned directly, so loading raises no dirty bits.
		/// </summary>
		public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
		{
			// Captured before the attribute loop, because once the reader sits on an attribute
			// IsEmptyElement reports false.
			bool isEmptyElement = r.IsEmptyElement;
			this.SetHandle(Acihandle); 
			while (r.MoveToNextAttribute()) {
				try {
				switch (r.Name) {
					case "childAction":
					this.childAction = r.Value; 
					break;
					case "dn":
					this.dn = r.Value; 
					break;
					case "forceResolve":
					this.forceResolve = r.Value; 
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
					case "rType":
					this.rType = r.Value; 
					break;
					case "rn":
					// Uses the same bracket-aware pattern as WriteXml. It works only if the dn
					// attribute came earlier in the element, since attributes are read in document
					// order.
					this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn) ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value; 
					break;
					case "state":
					this.state = r.Value; 
					break;
					case "stateQual":
					this.stateQual = r.Value; 
					break;
					case "status":
					this.status = r.Value; 
					break;
					case "tCl":
					this.tCl = r.Value; 
					break;
					case "tDn":
					this.tDn = r.Value; 
					break;
					case "tType":
					this.tType = r.Value; 
					break;
					case "uid":
					// Text that is not a whole number in 0 to 65535 throws and falls to the catch;
					// for example, uid 70000 overflows and is kept as text.
					this.uid = System.Xml.XmlConvert.ToUInt16(r.Value); 
					break;
				    default:
                    // Add throws on a repeated key; the catch then overwrites, so the last of
                    // several same-named unknown attributes wins.
                    this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
					break;
				}
				}
				catch {
                    // Keeps the raw value of any attribute whose handling threw, so one bad value
                    // does not abort the load.
                    this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
				}
			}
			// An empty element has no end tag, so reading on would consume content that belongs to
			// the parent.
			if (isEmptyElement) return;
			while (r.Read())
			{
				// The first end tag met here is taken as this element's own, which relies on each
				// child's LoadFromXml leaving the reader on that child's end. Text and other
				// non-element nodes are skipped.
				if (r.NodeType == System.Xml.XmlNodeType.EndElement)
					return;
				if (r.NodeType != System.Xml.XmlNodeType.Element)
					continue;
				// The factory picks the class from the element name, and the child loads with the
				// same handle.
				AciBase mo = ClassFactory.CreateObject(r.Name);
                this.child.Add(mo);
				mo.LoadFromXml(r, Acihandle);
			}
		}

		/// <summary>
		/// Puts tDn in brackets, matching the rslePortP-{[TDn]} pattern in Meta: tDn a/b gives
		/// rslePortP-[a/b], and a null tDn gives rslePortP-[].
		/// </summary>
		public override string MakeRn() {
			return string.Format("rslePortP-[{0}]", (object) tDn);
		}

			public string MakePDn() {
				string resultDn = "None";
				return resultDn;
			}
		public static string[] AccessPrivilege = new string[] {
				"admin", "fabric-equipment"
		};
			public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {
				}, new string[] {
				"0-4294967295"
			});
			public static readonly AciPropertyMeta ForceResolveMeta = new AciPropertyMeta("ForceResolve", "forceResolve", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
				"defaultValue", "false", "no", "true", "yes"
			}, new string[] {
					"0-4294967295"
				});
			public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
				"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"
			}, new string[] {
					"0-4294967295"
				});
			/// <summary>
			/// Accepts a four-digit year, month, day, T, then hours up to 23, minutes and seconds,
			/// an optional three-digit fraction and an optional +hh:mm offset.
			/// </summary>
			public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {
				"defaultValue", "never"
			}, new string[] {
					"0-4294967295"
				});
			public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {
				}, new string[] {
				"0-4294967295"
			});
			public static readonly AciPropertyMeta RTypeMeta = new AciPropertyMeta("RType", "rType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
				"defaultValue", "local", "mo", "service"
			}, new string[] {
					"0-4294967295"
				});
			public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {
				}, new string[] {
				"0-4294967295"
			});
			public static readonly AciPropertyMeta StateMeta = new AciPropertyMeta("State", "state", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
				"defaultValue", "formed", "invalid-target", "missing-target", "unformed"
			}, new string[] {
					"0-4294967295"
				});
			public static readonly AciPropertyMeta StateQualMeta = new AciPropertyMeta("StateQual", "stateQual", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
				"default-target", "defaultValue", "mismatch-target", "none"
			}, new string[] {
					"0-4294967295"
				});
			/// <summary>
			/// The only ReadWrite property in this list. Its pattern allows up to three of created,
			/// modified and deleted joined by commas, such as created,modified, and also matches an
			/// empty value.
			/// </summary>
			public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {
				}, new string[] {
					"0-4294967295"
				});
			public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
				"defaultValue", "fabricLePortP", "unspecified"
			}, new string[] {
					"0-4294967295"
				});
			/// <summary>
			/// Naming marks tDn as the value that forms the rn, the same value MakeRn places in
			/// brackets.
			/// </summary>
			public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 0, 256, null, new string[] {
				}, new string[] {
				"0-4294967295"
			});
			public static readonly AciPropertyMeta TTypeMeta = new AciPropertyMeta("TType", "tType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
				"all", "defaultValue", "mo", "name"
			}, new string[] {
					"0-4294967295"
				});
			public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
				}, new string[] {
					"0-4294967295"
				});
            /// <summary>
            /// Combines the property metas with the class name, the element name fabricRsLePortP
            /// and the rn pattern; the privilege list repeats AccessPrivilege.
            /// </summary>
            public static readonly AciMoMeta Meta = new AciMoMeta("FabricRsLePortP", "fabricRsLePortP", "rslePortP-{[TDn]}", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, new string[] {"FaultCounts", "FaultInst", "HealthInst"}, new string[] { "admin", "fabric-equipment" },
			new AciPropertyMeta[] {
					 DnMeta, ForceResolveMeta, LcOwnMeta, ModTsMeta, MonPolDnMeta, RTypeMeta, RnMeta, StateMeta, StateQualMeta, StatusMeta, TClMeta, TDnMeta, TTypeMeta, UidMeta});
		}
}
