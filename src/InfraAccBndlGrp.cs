/*
 * Maps one infraAccBndlGrp managed object to typed fields and to and from an XML element.
 * LoadFromXml copies each known attribute straight into its field, keeps unknown or unparsable
 * attributes in xtraProperty, and builds one child object per nested element through ClassFactory.
 * Writable properties are checked against their RegularExpression attributes and set a bit in
 * dirtyMask0. WriteXml uses those bits so that the Dirty option emits only changed attributes,
 * while All emits every field, including the read-only ones. MakeRn and the static metadata
 * describe how the object is named.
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
    public class InfraAccBndlGrp : ManagedObject {
        private string childAction;
        private string descr;
        private string lagT;
        private string lcOwn;
        private string modTs;
        private string monPolDn;
        private string name;
        private string ownerKey;
        private string ownerTag;
        /// <summary>
        /// Kept as ushort, so LoadFromXml has to parse the attribute text; text outside 0 to 65535
        /// or non-numeric text fails to parse and goes into xtraProperty instead.
        /// </summary>
        private ushort uid;
        /// <summary>
        /// Field bits start at 16 because WriteXml reads bits 1, 2, 4 and 8 of dirtyMask0 for dn,
        /// rn, status and the extra properties; each writable property here owns one higher bit.
        /// </summary>
        private const uint FLD_MASK0_DESCR = 16u;
        private const uint FLD_MASK0_LAGT = 32u;
        private const uint FLD_MASK0_NAME = 64u;
        private const uint FLD_MASK0_OWNERKEY = 128u;
        private const uint FLD_MASK0_OWNERTAG = 256u;
        /// <summary>
        /// 511 has all nine bits from 1 to 256 set, which covers the four shared bits and the five
        /// field bits above.
        /// </summary>
        private const uint FLD_MASK0 = 511u;
	/// <summary>
	/// Leaves the object without a parent; LoadFromXml or the setters fill it afterwards.
	/// </summary>
	public InfraAccBndlGrp() {
        }
        /// <summary>
        /// Links both ways: it records pMo as the parent, then adds this object to pMo's
        /// collection, so pMo must not be null.
        /// </summary>
        public InfraAccBndlGrp(ManagedObject pMo) {
			SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
        }
		/// <summary>
		/// Assigns the mask rather than ORing it, so after this call a Dirty write emits every
		/// writable attribute plus dn, rn, status and all extra properties.
		/// </summary>
		public override void MarkDirty() {
			this.dirtyMask0 = FLD_MASK0;
		}
        /// <summary>
        /// Set only by LoadFromXml and written only under the All option.
        /// </summary>
        protected internal string ChildAction {
            get {
                return this.childAction;
            }
        }
        /// <summary>
        /// Each setter validates first: ValidateProperty throws ValidationException on a mismatch
        /// before the bit or field changes, so a rejected value leaves both as they were.
        /// RegularExpressionAttribute lets null and empty strings pass.
        /// </summary>
        [RegularExpression(@"^[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}$")]
        public string Descr {
            get {
                return this.descr;
            }
            set {
				Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "Descr" });
				// The bit is set even when the new value equals the old one, so reassigning the
				// same text still marks the attribute for a Dirty write.
				this.dirtyMask0 |= FLD_MASK0_DESCR;
                this.descr = value;
            }
        }
        /// <summary>
        /// Only these four exact, case-sensitive words pass; for example "node" is accepted and
        /// "Node" throws.
        /// </summary>
        [RegularExpression(@"^(defaultValue|link|node|not-aggregated)$")]
        public string LagT {
            get {
                return this.lagT;
            }
            set {
				Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "LagT" });
				this.dirtyMask0 |= FLD_MASK0_LAGT;
                this.lagT = value;
            }
        }
        /// <summary>
        /// LcOwn, ModTs and MonPolDn have no setter; only LoadFromXml changes them, and only the
        /// All option writes them out.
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
        /// Name feeds MakeRn, so "vpc1" gives "accbundle-vpc1"; because an empty string passes the
        /// attribute check, an empty name gives "accbundle-".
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
        /// <summary>
        /// Same character set as OwnerKey, but capped at 64 characters instead of 128.
        /// </summary>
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
		/// Appends to the child list without calling SetParentManagedObject on mo, unlike the
		/// constructor that takes a parent.
		/// </summary>
		public void AddChild(ManagedObject mo) {
			child.Add(mo);
		}
        /// <summary>
        /// Writes under the element name infraAccBndlGrp; the overload below lets a caller choose
        /// another name.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            WriteXml(w, "infraAccBndlGrp", option);
        }
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            // Under Dirty an unchanged object writes nothing, not even an empty element, and its
            // children are skipped with it.
            if (option == WriteXmlOption.Dirty && !IsDirty()) {
                return;
            }
            w.WriteStartElement(localName);
            // Each attribute test follows one rule: read-only fields need All, and writable ones
            // are written under any option other than Dirty, or under Dirty when their bit is set.
            if (option == WriteXmlOption.All) {
				 w.WriteAttributeString("childAction", this.childAction);
			}
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & FLD_MASK0_DESCR) != 0u) {
				 w.WriteAttributeString("descr", this.descr);
			}
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & 1u) != 0u) {
				 w.WriteAttributeString("dn", this.dn);
			}
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & FLD_MASK0_LAGT) != 0u) {
				 w.WriteAttributeString("lagT", this.lagT);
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
				 // If rn is empty but dn is set, rn is cut from dn. The pattern greedily matches
				 // the longest prefix that ends in a slash and has balanced square brackets, so
				 // slashes inside brackets are not split points: "uni/infra/funcprof/accbundle-a"
				 // gives "accbundle-a", and "uni/x/p-[a/b]" gives "p-[a/b]".
				 w.WriteAttributeString("rn", ((!string.IsNullOrEmpty(this.rn) || string.IsNullOrEmpty(this.dn)) ? this.rn : Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "")));
			}
            if ((option != WriteXmlOption.Dirty || (this.dirtyMask0 & 4u) != 0u)) {
				w.WriteAttributeString("status", this.status);
			}
            // Skipped when a "Uid" extra property exists, which happens when LoadFromXml could not
            // parse uid; the raw text then goes out through the loop below, so uid is not written
            // twice.
            if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid")) {
				 w.WriteAttributeString("uid", XmlConvert.ToString(this.uid));
			}
			// All extra properties share bit 8, so a Dirty write emits them together or not at
			// all; each key goes through Utils.FirstCharLower to become an attribute name again.
			if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & 8u) != 0u) {
				foreach (string key in this.xtraProperty.Keys) {
					 w.WriteAttributeString(Utils.FirstCharLower(key), this.xtraProperty[key]);
				}
			}
            // Children are written inside this element, before it closes, using the same option.
            this.childWriteXml(w, option);
            w.WriteEndElement();
            return;
        }
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            // Read before moving onto the attributes, because on an attribute node XmlReader
            // reports IsEmptyElement as false; reading it later would let a self-closing element
            // run the child loop past its own end.
            bool isEmptyElement = r.IsEmptyElement;
            SetHandle(Acihandle);
            // Fields are assigned directly rather than through the setters, so loaded values are
            // neither validated nor marked dirty.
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
                    case "lagT":
						this.lagT = r.Value;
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
						// Only a dn attribute that came earlier in the same element can fill an
						// empty rn here; otherwise rn stays empty and WriteXml derives it at write
						// time with the same pattern.
						this.rn = ((string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn)) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value);
                        break;
                    case "status":
						this.status = r.Value;
                        break;
                    case "uid":
						// XmlConvert.ToUInt16 throws on text such as "70000" or "abc"; the catch
						// below then stores the raw string under "Uid", which WriteXml checks for.
						this.uid = XmlConvert.ToUInt16(r.Value);
                        break;
					default:
						// Unknown attributes are kept, so a later All or Dirty write sends them
						// back.
						xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
						break;
                }
				} catch {
					// Catches any exception from the switch, including one from Add in the default
					// branch, and stores the value through the indexer, which overwrites an
					// existing entry.
					xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
				}
            }
            // A self-closing element has no children and no end tag to read up to.
            if (isEmptyElement) {
                return;
            }
            // When each child's LoadFromXml reads through its own end tag, as this one does, the
            // first EndElement met here belongs to this element and ends the load.
            while (r.Read()) {
                if (r.NodeType == XmlNodeType.EndElement) {
                    return;
                }
                if (r.NodeType != XmlNodeType.Element) {
                    continue;
                }
                // The child is added to the list before it loads its own attributes, and it gets
                // the same handle.
                AciBase mo = ClassFactory.CreateObject(r.Name);
	            this.child.Add(mo);
                mo.LoadFromXml(r, Acihandle);
            }
        }
        /// <summary>
        /// Builds the relative name from the name property, matching the "accbundle-{name}"
        /// template in Meta.
        /// </summary>
        public override string MakeRn() {
 			return string.Format("accbundle-{0}", name);
        }
        /// <summary>
        /// Returns the fixed path uni/infra/funcprof whatever the object's state.
        /// </summary>
        public string MakePDn() {
 			return string.Format("uni/infra/funcprof");
        }
        // List of Categories : FaultCounts, FaultDelegate, HealthInst, InfraAccBndlSubgrp, InfraRsAccBndlGrpToAggrIf, InfraRsAttEntP, InfraRsCdpIfPol, InfraRsHIfPol, InfraRsL2InstPol, InfraRsLacpPol, InfraRsLldpIfPol, InfraRsMonIfInfraPol, InfraRsSpanVDestGrp, InfraRsSpanVSrcGrp, InfraRsStormctrlIfPol, InfraRsStpIfPol, InfraRtAccBaseGrp, InfraRtConnectivityProfile, InfraRtOut, InfraRtStGrpAtt, InfraRtVpcBndlGrp
        public static string[] AccessPrivilege = new string[] { "access-connectivity-l1", "admin" };
        /// <summary>
        /// Each property meta pairs the C# and XML names with the type and access kind; where a
        /// pattern is given, it is the setter's regular expression without the ^ and $ anchors.
        /// </summary>
        public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });
        /// <summary>
        /// Its enum list holds the same four words that the LagT setter pattern allows.
        /// </summary>
        public static readonly AciPropertyMeta LagTMeta = new AciPropertyMeta("LagT", "lagT", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { "defaultValue", "link", "node", "not-aggregated" }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new string[] { "0-4294967295" });
        /// <summary>
        /// Pattern for a yyyy-MM-ddTHH:mm:ss timestamp with optional three-digit milliseconds and
        /// an optional +hh:mm offset; "never" is also listed as a value.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });
        /// <summary>
        /// Name is the only property marked Naming, the one that fills the rn template.
        /// </summary>
        public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, @"[\-\.:_a-zA-Z0-9]{1,64}", new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta OwnerKeyMeta = new AciPropertyMeta("OwnerKey", "ownerKey", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta OwnerTagMeta = new AciPropertyMeta("OwnerTag", "ownerTag", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,64}", new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });
        /// <summary>
        /// Allows up to three comma-separated words from created, modified and deleted, for example
        /// "created,modified".
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        /// <summary>
        /// Ties together the class name, XML element name, rn template, allowed child categories,
        /// privileges and all twelve property metas.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("InfraAccBndlGrp", "infraAccBndlGrp", "accbundle-{name}", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, new string[] { "FaultCounts", "FaultDelegate", "HealthInst", "InfraAccBndlSubgrp", "InfraRsAccBndlGrpToAggrIf", "InfraRsAttEntP", "InfraRsCdpIfPol", "InfraRsHIfPol", "InfraRsL2InstPol", "InfraRsLacpPol", "InfraRsLldpIfPol", "InfraRsMonIfInfraPol", "InfraRsSpanVDestGrp", "InfraRsSpanVSrcGrp", "InfraRsStormctrlIfPol", "InfraRsStpIfPol", "InfraRtAccBaseGrp", "InfraRtConnectivityProfile", "InfraRtOut", "InfraRtStGrpAtt", "InfraRtVpcBndlGrp" }, new string[] { "access-connectivity-l1", "admin" }, new AciPropertyMeta[] { DescrMeta, DnMeta, LagTMeta, LcOwnMeta, ModTsMeta, MonPolDnMeta, NameMeta, OwnerKeyMeta, OwnerTagMeta, RnMeta, StatusMeta, UidMeta});
    }
}
