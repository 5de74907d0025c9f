/*
 * Represents an output-only managed object named after the target dn held in tDn, and reads and
 * writes it as XML. LoadFromXml assigns recognized attributes to fields and puts the rest in
 * xtraProperty. It then creates each nested element with ClassFactory and loads it recursively
 * into child. WriteXml writes the attributes only for WriteXmlOption.All and lets childWriteXml
 * handle the children. The static metas record the property rules and the three access privileges,
 * and MakeRn forms the relative name from tDn.
 */
using System;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Xml;
using System.Text.RegularExpressions;
using Microsoft.CSharp.RuntimeBinder;
using Binder = Microsoft.CSharp.RuntimeBinder.Binder;

namespace Calranex.Aci {
	public class FvRtTrEpDst : ManagedObject {
		private string childAction;

			private string lcOwn;

			private string modTs;

			private string tCl;

			/// <summary>
			/// tDn is the naming property per TDnMeta and the one value MakeRn reads.
			/// </summary>
			private string tDn;

        public FvRtTrEpDst() {
		}

		/// <summary>
		/// The object becomes pMo's child both ways: the parent link first, then AddManagedObject.
		/// pMo must be non-null for that call.
		/// </summary>
		public FvRtTrEpDst(ManagedObject pMo) {
			this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
		}

		/// <summary>
		/// Registers with pMo before storing tDn, so the parent holds the object while tDn is still
		/// unset.
		/// </summary>
		public FvRtTrEpDst(ManagedObject pMo, string tDn) {
			this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
			this.tDn = tDn;
		}

        /// <summary>
        /// The same three privileges are passed to Meta below.
        /// </summary>
        public static string[] AccessPrivilege = new string[] {
            "admin",
            "tenant-epg",
            "tenant-network-profile"
        };

        /// <summary>
        /// DnMeta, RnMeta and TDnMeta pass 0 and 256 in the positions where the other property
        /// metas pass null.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {
			}, new string[] {
			"0-4294967295"
			});

		public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(System.Nullable<uint>), default(System.Nullable<uint>), null, new string[] {
			"defaultValue", 
			"implicit", 
			"local", 
			"policy", 
			"replica", 
			"resolveOnBehalf"
		}, new string[] {
			"0-4294967295"
			});

		public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(System.Nullable<uint>), default(System.Nullable<uint>), @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {
			"defaultValue", 
			"never"
		}, new string[] {
			"0-4294967295"
			});

		public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {
			}, new string[] {
			"0-4294967295"
			});

		/// <summary>
		/// Only StatusMeta is ReadWrite. Its pattern allows up to three of created, modified and
		/// deleted joined by commas, as in created,deleted.
		/// </summary>
		public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, default(System.Nullable<uint>), default(System.Nullable<uint>), @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {
			}, new string[] {
			"0-4294967295"
			});

		public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(System.Nullable<uint>), default(System.Nullable<uint>), null, new string[] {
			"defaultValue", 
			"traceroutepTrEp", 
			"unspecified"
		}, new string[] {
			"0-4294967295"
			});

		public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 0, 256, null, new string[] {
			}, new string[] {
			"0-4294967295"
			});

        /// <summary>
        /// The rn template rttraceroutepTrEpDst-{[TDn]} matches the text MakeRn builds, and all
        /// seven property metas are listed.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("FvRtTrEpDst", "fvRtTrEpDst", "rttraceroutepTrEpDst-{[TDn]}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {
        },
        new string[] {
            "admin",
            "tenant-epg",
            "tenant-network-profile"}, new AciPropertyMeta[] {
            DnMeta,
            LcOwnMeta,
            ModTsMeta,
            RnMeta,
            StatusMeta,
            TClMeta,
            TDnMeta});

        private const UInt32 FLD_MASK0 = 15u;

        /// <summary>
        /// Sets dirtyMask0 to exactly 15 (bits 0 to 3), discarding any other bits it held.
        /// </summary>
        public override void MarkDirty() {
			this.dirtyMask0 = FLD_MASK0;
		}

		protected internal string ChildAction {
			get {
				return this.childAction;
			}
		}

		public string LcOwn {
			get {
				return this.lcOwn;
			}
		}

		/// <summary>
		/// It is the uTC timestamp for this managed object's last modification
		/// </summary>
		public string ModTs {
			get {
				return this.modTs;
			}
		}

		/// <summary>
		/// It represents the object type for target mo. Target object might belong to non-
		/// local model instance.
		/// Legal Values: defaultValue, traceroutepTrEp, unspecified
		/// </summary>
		public string TCl {
			get {
				return this.tCl;
			}
		}

		/// <summary>
		/// It represents the target for this relation.
		/// </summary>
		public string TDn {
			get {
				return this.tDn;
			}
		}

		/// <summary>
		/// Adds mo to child but leaves its parent unset. The cast throws InvalidCastException when
		/// mo is not an AciBase.
		/// </summary>
		public void AddChild(ManagedObject mo) {
			this.child.Add((AciBase)mo);
		}

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
			WriteXml(w, "fvRtTrEpDst", option);
		}

		/// <summary>
		/// Under Dirty, a clean node returns before writing anything, so its children are skipped
		/// as well.
		/// </summary>
		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            // return if no dirty value in option and this node is not dirty
            if ((option == WriteXmlOption.Dirty) && !this.IsDirty()) {
                    return;
            }

			// Attributes appear only under WriteXmlOption.All. Any other option writes this
			// element with no attributes, holding just the child output.
			w.WriteStartElement(localName);
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("childAction", childAction);
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("dn", dn);
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("lcOwn", lcOwn);
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("modTs", modTs);
			}
			 if (option == WriteXmlOption.All)
				{
					// An empty rn with a non-empty dn is replaced by the tail after dn's last
					// slash outside square brackets. For example, a/b/rttraceroutepTrEpDst-[c/d]
					// yields rttraceroutepTrEpDst-[c/d], and a dn without such a slash is written
					// whole.
					w.WriteAttributeString("rn", (string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn)) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
				}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("status", status);
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("tCl", tCl);
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("tDn", tDn);
			}
			childWriteXml(w, option);
			w.WriteEndElement();
		}

		public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
			// Captured first because the reader reports false for IsEmptyElement once it moves
			// onto an attribute.
			bool empty = r.IsEmptyElement;
			SetHandle(Acihandle);
			while (r.MoveToNextAttribute()) {
				// Unknown attributes go to xtraProperty under Utils.FirstCharUpper of their name.
				// An exception anywhere in the switch sends the value there by indexer instead.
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
                    case "rn":
                        // dn is read as loaded so far, so this fallback takes effect only if the
                        // dn attribute came before rn.
                        rn = (string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn)) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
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
                        this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                        break;
                    }
				} catch {
                    this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
			}
			// A self-closing element has no content, so the child loop is skipped.
			if (empty) {
				return;
			}
			// Stops at the first EndElement, which is this element's own because each nested
			// element's recursive load consumes its end tag. Nodes that are not elements are
			// ignored.
			while (r.Read()) {
				if (r.NodeType.ToString() == "EndElement") break;
					if (r.NodeType.ToString() != "Element") continue;
					{
                        // The child is created from its tag name, added to child, then loaded with
                        // the same handle.
                        AciBase ac = ClassFactory.CreateObject(r.Name);
						child.Add(ac);
						ac.LoadFromXml(r, Acihandle);
					}
			}
		}

		public override string MakeRn() {
			// For tDn a/c this returns rttraceroutepTrEpDst-[a/c]. A null tDn formats as empty
			// text.
			return string.Format("rttraceroutepTrEpDst-[{0}]",tDn);
		}

		/// <summary>
		/// Returns the fixed text None, independent of the object's fields.
		/// </summary>
		public string MakePDn() {
            return string.Format("None");
        }
	}
}
