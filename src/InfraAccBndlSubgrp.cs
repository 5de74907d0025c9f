/*
 * Maps one infraAccBndlSubgrp managed object to typed fields and to and from an XML element,
 * following the same pattern as the bundle-group class but with no lagT. LoadFromXml fills fields
 * directly, sends unknown or unparsable attributes to xtraProperty, and builds nested children
 * through ClassFactory. Validated setters set bits in dirtyMask0, and WriteXml reads those bits to
 * choose which attributes a Dirty write sends. MakeRn builds the "accsubbndl-" relative name from
 * name.
 */
using System;
using System.Collections.Generic;
using System.Dynamic;
using System.Linq;
using System.Xml;
using System.CodeDom;
using System.Text.RegularExpressions;
using System.ComponentModel.DataAnnotations;

namespace Calranex.Aci {
    public class InfraAccBndlSubgrp : ManagedObject {
        private string childAction;
        private string descr;
        private string lcOwn;
        private string modTs;
        private string monPolDn;
        private string name;
        private string ownerKey;
        private string ownerTag;
        /// <summary>
        /// A uid that does not parse as a ushort is stored as extra text under "Uid" instead of
        /// here.
        /// </summary>
        private ushort uid;
        /// <summary>
        /// Bits 1, 2, 4 and 8 are read in WriteXml for dn, rn, status and extra properties, so
        /// field bits begin at 16; there are four writable fields here, one fewer than in the group
        /// class.
        /// </summary>
        private const uint FLD_MASK0_DESCR = 16u;
        private const uint FLD_MASK0_NAME = 32u;
        private const uint FLD_MASK0_OWNERKEY = 64u;
        private const uint FLD_MASK0_OWNERTAG = 128u;
        /// <summary>
        /// 255 sets the eight bits from 1 to 128: four shared and four field bits.
        /// </summary>
        private const uint FLD_MASK0 = 255u;
	public InfraAccBndlSubgrp() {
        }
        /// <summary>
        /// Records pMo as the parent and registers this object in pMo, so pMo must be non-null.
        /// </summary>
        public InfraAccBndlSubgrp(ManagedObject pMo) {
			SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
        }
		/// <summary>
		/// Overwrites dirtyMask0 with every bit, so the next Dirty write sends dn, rn, status,
		/// extras and all writable fields.
		/// </summary>
		public override void MarkDirty() {
			this.dirtyMask0 = FLD_MASK0;
		}
        protected internal string ChildAction {
            get {
                return this.childAction;
            }
        }
        /// <summary>
        /// Validation comes before the bit and the field change, so a value that throws
        /// ValidationException changes nothing; null and empty strings pass the pattern check.
        /// </summary>
        [RegularExpression(@"^[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}$")]
        public string Descr {
            get {
                return this.descr;
            }
            set {
				Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "Descr" });
				// Set unconditionally, even when the same value is assigned again.
				this.dirtyMask0 |= FLD_MASK0_DESCR;
                this.descr = value;
            }
        }
        /// <summary>
        /// Read-only: LcOwn, ModTs, MonPolDn and Uid are filled only by LoadFromXml and written
        /// only under All.
        /// </summary>
        public string LcOwn {
            get {
                return this.lcOwn;
            }
        }
        public string ModTs {
            get {
                return this.modTs;
            }
        }
        public string MonPolDn {
            get {
                return this.monPolDn;
            }
        }
        /// <summary>
        /// Any value set here becomes part of MakeRn's result, for example "po1" gives
        /// "accsubbndl-po1".
        /// </summary>
        [RegularExpression(@"^[\-\.:_a-zA-Z0-9]{1,64}$")]
        public string Name {
            get {
                return this.name;
            }
            set {
				Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "Name" });
				this.dirtyMask0 |= FLD_MASK0_NAME;
                this.name = value;
            }
        }
        [RegularExpression(@"^[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}$")]
        public string OwnerKey {
            get {
                return this.ownerKey;
            }
            set {
				Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "OwnerKey" });
				this.dirtyMask0 |= FLD_MASK0_OWNERKEY;
                this.ownerKey = value;
            }
        }
        [RegularExpression(@"^[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,64}$")]
        public string OwnerTag {
            get {
                return this.ownerTag;
            }
            set {
				Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "OwnerTag" });
				this.dirtyMask0 |= FLD_MASK0_OWNERTAG;
                this.ownerTag = value;
            }
        }
        public ushort Uid {
            get {
                return this.uid;
            }
        }
		/// <summary>
		/// Adds mo to the child list without making this object mo's parent.
		/// </summary>
		public void AddChild(ManagedObject mo) {
			child.Add(mo);
		}
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            WriteXml(w, "infraAccBndlSubgrp", option);
        }
        /// <summary>
        /// Under Dirty, an object with no dirty bits writes no element, and therefore none of its
        /// children either.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            if (option == WriteXmlOption.Dirty && !IsDirty()) {
                return;
            }
            w.WriteStartElement(localName);
            if (option == WriteXmlOption.All) {
				 w.WriteAttributeString("childAction", this.childAction);
			}
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & FLD_MASK0_DESCR) != 0u) {
				 w.WriteAttributeString("descr", this.descr);
			}
            // The dn bit is one of the four shared low bits, raised here only by MarkDirty.
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & 1u) != 0u) {
				 w.WriteAttributeString("dn", this.dn);
			}
            if (option == WriteXmlOption.All) {
				 w.WriteAttributeString("lcOwn", this.lcOwn);
			}
            if (option == WriteXmlOption.All) {
				 w.WriteAttributeString("modTs", this.modTs);
			}
            if (option == WriteXmlOption.All) {
				w.WriteAttributeString("monPolDn", this.monPolDn);
			}
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & FLD_MASK0_NAME) != 0u) {
				 w.WriteAttributeString("name", this.name);
			}
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & FLD_MASK0_OWNERKEY) != 0u) {
				 w.WriteAttributeString("ownerKey", this.ownerKey);
			}
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & FLD_MASK0_OWNERTAG) != 0u) {
				 w.WriteAttributeString("ownerTag", this.ownerTag);
			}
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & 2u) != 0u) {
				 // Same rule as when loading: an empty rn is derived from dn by dropping
				 // everything up to the last slash outside square brackets, so "a/b/accsubbndl-x"
				 // becomes "accsubbndl-x".
				 w.WriteAttributeString("rn", ((!string.IsNullOrEmpty(this.rn) || string.IsNullOrEmpty(this.dn)) ? this.rn : Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "")));
			}
            if ((option != WriteXmlOption.Dirty || (this.dirtyMask0 & 4u) != 0u)) {
				w.WriteAttributeString("status", this.status);
			}
            // Left out when "Uid" is already an extra property, so a uid that failed to parse is
            // written once, through the loop below.
            if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid")) {
				 w.WriteAttributeString("uid", XmlConvert.ToString(this.uid));
			}
			// All extra properties hang on bit 8 and are written with their first character
			// lowered back by Utils.FirstCharLower.
			if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & 8u) != 0u) {
				foreach (string key in this.xtraProperty.Keys) {
					 w.WriteAttributeString(Utils.FirstCharLower(key), this.xtraProperty[key]);
				}
			}
            this.childWriteXml(w, option);
            w.WriteEndElement();
            return;
        }
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            // Captured before the attribute walk, since IsEmptyElement reads false once the reader
            // sits on an attribute.
            bool isEmptyElement = r.IsEmptyElement;
            SetHandle(Acihandle);
            // Direct field assignment skips validation and leaves dirtyMask0 unchanged, so a
            // freshly loaded object is not dirty through these fields.
            while (r.MoveToNextAttribute()) {
                try {
                switch (r.Name) {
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
                    case "ownerKey":
						this.ownerKey = r.Value;
                        break;
                    case "ownerTag":
						this.ownerTag = r.Value;
                        break;
                    case "rn":
						// Deriving rn here works only when dn was read before rn in the attribute
						// order; otherwise WriteXml derives it later.
						this.rn = ((string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn)) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value);
                        break;
                    case "status":
						this.status = r.Value;
                        break;
                    case "uid":
						// Throws for text that is not a number from 0 to 65535; the catch turns
						// the failure into a "Uid" extra property.
						this.uid = XmlConvert.ToUInt16(r.Value);
                        break;
					default:
						// Unrecognised attributes are kept as extra properties and written back
						// later.
						xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
						break;
                }
				} catch {
					// Any exception from the switch, including one from Add, ends here, and the
					// indexer assignment replaces an existing value instead of adding a second
					// one.
					xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
				}
            }
            if (isEmptyElement) {
                return;
            }
            // Reads nested nodes until this element's end tag; text, comments and other
            // non-element nodes are skipped.
            while (r.Read()) {
                if (r.NodeType == XmlNodeType.EndElement) {
                    return;
                }
                if (r.NodeType != XmlNodeType.Element) {
                    continue;
                }
                // The new child is added before its own LoadFromXml runs, and it shares this
                // object's handle.
                AciBase mo = ClassFactory.CreateObject(r.Name);
	            this.child.Add(mo);
                mo.LoadFromXml(r, Acihandle);
            }
        }
        /// <summary>
        /// Matches the "accsubbndl-{name}" template in Meta; a null name gives "accsubbndl-".
        /// </summary>
        public override string MakeRn() {
 			return string.Format("accsubbndl-{0}", name);
        }
        /// <summary>
        /// Returns the literal text "None" rather than a path.
        /// </summary>
        public string MakePDn() {
 			return string.Format("None");
        }
        // List of Categories : FaultCounts, FaultDelegate, HealthInst, InfraRsLacpIfPol, InfraRtAccBaseGrp, InfraRtAccBndlSubgrp
        public static string[] AccessPrivilege = new string[] { "access-connectivity-l1", "admin" };
        /// <summary>
        /// Each meta holds the attribute's names, type, access kind and, where given, the setter's
        /// pattern without anchors.
        /// </summary>
        public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });
        /// <summary>
        /// The only Naming property, the one that fills the rn template.
        /// </summary>
        public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, @"[\-\.:_a-zA-Z0-9]{1,64}", new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta OwnerKeyMeta = new AciPropertyMeta("OwnerKey", "ownerKey", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta OwnerTagMeta = new AciPropertyMeta("OwnerTag", "ownerTag", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,64}", new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });
        /// <summary>
        /// Accepts up to three comma-separated words from created, modified and deleted.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        /// <summary>
        /// Combines the names, rn template, six child categories, privileges and eleven property
        /// metas.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("InfraAccBndlSubgrp", "infraAccBndlSubgrp", "accsubbndl-{name}", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, new string[] { "FaultCounts", "FaultDelegate", "HealthInst", "InfraRsLacpIfPol", "InfraRtAccBaseGrp", "InfraRtAccBndlSubgrp" }, new string[] { "access-connectivity-l1", "admin" }, new AciPropertyMeta[] { DescrMeta, DnMeta, LcOwnMeta, ModTsMeta, MonPolDnMeta, NameMeta, OwnerKeyMeta, OwnerTagMeta, RnMeta, StatusMeta, UidMeta});
    }
}
