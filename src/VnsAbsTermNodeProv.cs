/*
 * Models one directory object with read-only state fields and four user-settable text properties,
 * and moves it to and from XML. LoadFromXml fills the fields from element attributes and builds
 * child objects from nested elements. The setters validate each value against its pattern and set
 * a bit in the inherited dirtyMask0, which WriteXml reads so that a Dirty write sends only the
 * changed attributes. The static AciPropertyMeta and AciMoMeta members describe each property's
 * wire name, access type, pattern and allowed values.
 */
using System;
using System.Text.RegularExpressions;
using System.ComponentModel.DataAnnotations;
using System.Xml;
using System.Linq;
using Calranex.Aci;

namespace Calranex.Aci {
    /// <summary>
    /// Read-only fields such as configSt or modTs have only getters, so LoadFromXml is the only
    /// code here that assigns them.
    /// </summary>
    public class VnsAbsTermNodeProv : ManagedObject {
        private string childAction;
        private string configIssues;
        private string configSt;
        private string descr;
        private string lcOwn;
        private string modTs;
        private string monPolDn;
        private string name;
        private string ownerKey;
        private string ownerTag;
        /// <summary>
        /// Held as ushort and parsed with XmlConvert.ToUInt16, so values outside 0 to 65535 cannot
        /// be stored here.
        /// </summary>
        private ushort uid;

        /// <summary>
        /// The setters use bits 4 to 7. WriteXml uses bits 0 to 3 inline for dn (0x1), rn (0x2),
        /// status (0x4) and the extra properties (0x8).
        /// </summary>
        private const uint FLD_MASK0_DESCR = 1u << 4;

        private const uint FLD_MASK0_NAME = 1u << 5;

        private const uint FLD_MASK0_OWNERKEY = 1u << 6;

        private const uint FLD_MASK0_OWNERTAG = 1u << 7;

        /// <summary>
        /// 0xff covers bits 0 to 7, so it includes every bit that WriteXml checks.
        /// </summary>
        private const uint FLD_MASK0 = 0xff;


/// <summary>
/// Holds the same two privileges that are passed to Meta below.
/// </summary>
public static string[] AccessPrivilege = {
            "admin",
            "nw-svc-policy",
        };

		public VnsAbsTermNodeProv() : base() {}
		/// <summary>
		/// Links both ways: the new object records pMo as its parent, and pMo adds it to its own
		/// children. pMo must not be null, because AddManagedObject is called on it.
		/// </summary>
		public VnsAbsTermNodeProv(ManagedObject pMo) {
			SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
		}

        private static System.Collections.Generic.Dictionary <string, int> propertyIndex = null;

        /// <summary>
        /// Sets all eight bits. A Dirty write then emits descr, dn, name, ownerKey, ownerTag, rn,
        /// status and the extra properties, but still leaves out the read-only fields and uid.
        /// </summary>
        public override void MarkDirty() { dirtyMask0 = FLD_MASK0; }

        protected internal string ChildAction { get { return childAction; } }

        public string ConfigIssues { get { return configIssues; } }

        public string ConfigSt { get { return configSt; } }

        /// <summary>
        /// Allows 0 to 128 characters: ASCII letters, digits, space and the listed punctuation. "a
        /// b/c" passes, while a non-ASCII letter fails.
        /// </summary>
        [RegularExpression("^[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,128}$")]
        public string Descr {
            get { return descr; }
            set {
                // ValidateProperty throws ValidationException on a mismatch before the dirty bit
                // or the field changes, so a rejected value leaves the object as it was.
                Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "Descr" });
dirtyMask0 |= FLD_MASK0_DESCR;
 descr = value; }
        }

        public string LcOwn { get { return lcOwn; } }

        public string ModTs { get { return modTs; } }

        public string MonPolDn { get { return monPolDn; } }

        /// <summary>
        /// Allows 1 to 64 letters, digits, '-', '.', ':' or '_'. The name becomes part of the
        /// relative name through MakeRn.
        /// </summary>
        [RegularExpression("^[\\-\\.:_a-zA-Z0-9]{1,64}$")]
        public string Name {
            get { return name; }
            set {
                Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "Name" });
// Only the name bit is set. The rn field is not recalculated here.
dirtyMask0 |= FLD_MASK0_NAME;
 name = value; }
        }

        [RegularExpression("^[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,128}$")]
        public string OwnerKey {
            get { return ownerKey; }
            set {
                Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "OwnerKey" });
dirtyMask0 |= FLD_MASK0_OWNERKEY;
 ownerKey = value; }
        }

        /// <summary>
        /// Same character set as Descr, but capped at 64 characters instead of 128.
        /// </summary>
        [RegularExpression("^[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,64}$")]
        public string OwnerTag {
            get { return ownerTag; }
            set {
                Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "OwnerTag" });
dirtyMask0 |= FLD_MASK0_OWNERTAG;
 ownerTag = value; }
        }

        public ushort Uid { get { return uid; } }

    /// <summary>
    /// Only appends mo to the child list. Unlike the constructor that takes a parent, it does not
    /// set this object as mo's parent.
    /// </summary>
    public void AddChild(ManagedObject mo) {
                child.Add(mo);
        }
        /// <summary>
        /// Uses the class's element name "vnsAbsTermNodeProv".
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
			WriteXml(w, "vnsAbsTermNodeProv", option);
		}
		/// <summary>
		/// All writes every attribute. Dirty writes only those whose bit is set. Any other option
		/// writes the settable attributes, dn, rn, status and the extras, but skips the read-only
		/// fields and uid.
		/// </summary>
		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
			// Dirty option not set or Current Mo is dirty.
			if (option == WriteXmlOption.Dirty && !IsDirty()) {
				return;
			}

			w.WriteStartElement(localName);
			if (option == WriteXmlOption.All) {
				// childAction and the other read-only fields are written only with All, because a
				// Dirty write carries only the values that can be changed.
				w.WriteAttributeString("childAction", childAction);
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("configIssues", configIssues);
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("configSt", configSt);
			}
            if (option != WriteXmlOption.Dirty || 0 != ((dirtyMask0) & FLD_MASK0_DESCR)) {
				w.WriteAttributeString("descr", descr);
			}
			// Bit 0x1 governs dn.
			if (option != WriteXmlOption.Dirty || 0 != ((dirtyMask0) & 0x1)) {
				w.WriteAttributeString("dn", dn);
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
            if (option != WriteXmlOption.Dirty || 0 != ((dirtyMask0) & FLD_MASK0_NAME)) {
				w.WriteAttributeString("name", name);
			}
            if (option != WriteXmlOption.Dirty || 0 != ((dirtyMask0) & FLD_MASK0_OWNERKEY)) {
				w.WriteAttributeString("ownerKey", ownerKey);
			}
            if (option != WriteXmlOption.Dirty || 0 != ((dirtyMask0) & FLD_MASK0_OWNERTAG)) {
				w.WriteAttributeString("ownerTag", ownerTag);
			}
            // Bit 0x2 governs rn. The pattern uses a balancing group to count '[' and ']', and the
            // conditional only lets a '/' end the match when the brackets are balanced. So
            // "uni/x/[a/b]" yields "[a/b]", because the slash inside the brackets does not count.
            if (option != WriteXmlOption.Dirty || 0 != ((dirtyMask0) & 0x2)) {
				// When rn is empty, it is taken from the last segment of dn. The pattern
				// removes everything up to the last '/', so "uni/x/AbsTermNodeProv-p1" gives
				// "AbsTermNodeProv-p1".
				w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
			}
			// Bit 0x4 governs status.
			if (option != WriteXmlOption.Dirty || 0 != ((dirtyMask0) & 0x4)) {
				w.WriteAttributeString("status", status);
			}
			// Skipped when an extra property named "Uid" exists. That happens when a uid failed to
			// parse during loading, and the loop below then writes the raw text, so the element
			// never gets two uid attributes.
			if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid")) {
				w.WriteAttributeString("uid", XmlConvert.ToString(uid));
			}
            // Bit 0x8 writes every extra property, lowering the first letter of its key, so a
            // stored "FooBar" goes out as "fooBar".
            if (option != WriteXmlOption.Dirty || 0 != ((dirtyMask0) & 0x8)) {
				foreach (var attribute in xtraProperty.Keys) {
					w.WriteAttributeString(Utils.FirstCharLower(attribute), xtraProperty[attribute]);
				}
			}

           // Children are written inside this element, before its end tag, with the same option.
           childWriteXml(w, option);
			w.WriteEndElement();
		}

		/// <summary>
		/// Reads this element's attributes first, then its nested elements as children. The reader
		/// must be positioned on this object's start element.
		/// </summary>
		public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
		    // Captured before the attribute loop, because IsEmptyElement is false once the reader
		    // has moved onto an attribute.
		    bool isEmpty = r.IsEmptyElement;
			SetHandle(Acihandle);
			// Known attributes go straight into the fields and bypass the setters, so loaded
			// values are neither validated nor marked dirty.
			while (r.MoveToNextAttribute()) {
				try {
					switch (r.Name) {
						case "childAction":
					    	childAction = r.Value;
					    	break;
						case "configIssues":
					    	configIssues = r.Value;
					    	break;
						case "configSt":
					    	configSt = r.Value;
					    	break;
						case "descr":
					    	descr = r.Value;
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
					    	// An empty rn is derived from dn only if dn has already been read.
					    	// Attributes are read in document order, so if rn comes before dn it
					    	// stays empty.
					    	rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
					    	break;
						case "status":
					    	status = r.Value;
					    	break;
						case "uid":
					    	// Throws on text that is not a number or is above 65535. The catch
					    	// below then stores the raw text as extra property "Uid".
					    	uid = XmlConvert.ToUInt16(r.Value);
					    	break;
						default:
							// Unknown attributes are kept under a key with its first letter
							// raised, so "fooBar" becomes "FooBar". If the key already exists, for
							// example on a second load, Add throws and the catch overwrites the
							// value.
							xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
							break;
					}
				}
				catch {
					// Every parse or insert failure ends here, so a bad attribute is stored as
					// text instead of stopping the load.
					xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
				}
			}

            // A self-closing element has no children and no end tag. Reading on would consume the
            // elements that follow it.
            if (isEmpty) {
                return;
            }

            // Skips text and other non-element nodes and returns at the first end tag. This relies
            // on each child's LoadFromXml leaving the reader at the end of that child, as this
            // method does.
            while (r.Read()) {
                if (r.NodeType == XmlNodeType.EndElement) {
                    return;
                }
                if (r.NodeType != XmlNodeType.Element) {
                    continue;
                }
                // ClassFactory chooses the child's type from the element name. The child is added
                // to the list before its own attributes are loaded.
                AciBase mo = ClassFactory.CreateObject(r.Name);
                child.Add(mo);
                mo.LoadFromXml(r, Acihandle);
            }
        }


        /// <summary>
        /// Builds the relative name from name, so name "p1" gives "AbsTermNodeProv-p1". This
        /// matches the rn format given in Meta.
        /// </summary>
        public override string MakeRn() { return string.Format("AbsTermNodeProv-{0}", name); }

        /// <summary>
        /// Returns the literal text "None" and does not use any field.
        /// </summary>
        public string MakePDn() {
            return string.Format("None");
}

        /// <summary>
        /// Accepts a comma-separated list of up to 66 issue codes, such as
        /// "missing-bd,missing-cif". The first group repeats up to 65 times, each followed by a
        /// comma, and one more code may come at the end without a comma.
        /// </summary>
        public static readonly AciPropertyMeta ConfigIssuesMeta = 
        new AciPropertyMeta(
            "ConfigIssues", "configIssues", typeof(string), _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly, null, null, 
            "((defaultValue|ok|invalid-config|cif-missing-virtual-info|cdev-missing-virtual-info|invalid-mfolder|missing-ldev-ctx|missing-function-node|missing-cif|invalid-devctx|missing-lif|missing-bd|invalid-rsmconnatt|internal-error|invalid-param-config|function-type-mismatch-failure|param-duplicate-name-failure|invalid-abstract-graph-config|invalid-devcfg-folder|invalid-filter-referred-by-rsconntoflt|invalid-relation-target|invalid-namespace-allocation-mode|arp-flood-enabled|graph-loop-detected|ldevvip-missing-mgmt-ip|insufficient-devctx|invalid-absfunc-profile|missing-terminal|cdev-missing-mgmt-ip|resource-allocation-failure|invalid-param-scope|invalid-abstract-graph-config-param|id-allocation-failure|missing-mandatory-param|gothru-same-bd|missing-mdev|invalid-conn-for-configparam|devfolder-validation-failed|folderinst-validation-failed|gothrough-routing-enabled-both|lif-has-invalid-interface-label|cdev-missing-cif|missing-cdev|missing-namespace|invalid-graphinst|missing-abs-function|invalid-ldev|missing-mparam|missing-ldev|param-cardinality-error|relinst-validation-failed|missing-l3ctx|invalid-connection|devparam-validation-failed|paraminst-validation-failed|invalid-terminal-nodes|lif-invalid-CIf|cdev-missing-path-for-interface|inappropriate-devfolder|missing-function-in-device-package|missing-interface|param-validation-failed|missing-config-params|missing-abs-graph|context-cardinality-violation-failure|epp-download-failure),){0,65}(defaultValue|ok|invalid-config|cif-missing-virtual-info|cdev-missing-virtual-info|invalid-mfolder|missing-ldev-ctx|missing-function-node|missing-cif|invalid-devctx|missing-lif|missing-bd|invalid-rsmconnatt|internal-error|invalid-param-config|function-type-mismatch-failure|param-duplicate-name-failure|invalid-abstract-graph-config|invalid-devcfg-folder|invalid-filter-referred-by-rsconntoflt|invalid-relation-target|invalid-namespace-allocation-mode|arp-flood-enabled|graph-loop-detected|ldevvip-missing-mgmt-ip|insufficient-devctx|invalid-absfunc-profile|missing-terminal|cdev-missing-mgmt-ip|resource-allocation-failure|invalid-param-scope|invalid-abstract-graph-config-param|id-allocation-failure|missing-mandatory-param|gothru-same-bd|missing-mdev|invalid-conn-for-configparam|devfolder-validation-failed|folderinst-validation-failed|gothrough-routing-enabled-both|lif-has-invalid-interface-label|cdev-missing-cif|missing-cdev|missing-namespace|invalid-graphinst|missing-abs-function|invalid-ldev|missing-mparam|missing-ldev|param-cardinality-error|relinst-validation-failed|missing-l3ctx|invalid-connection|devparam-validation-failed|paraminst-validation-failed|invalid-terminal-nodes|lif-invalid-CIf|cdev-missing-path-for-interface|inappropriate-devfolder|missing-function-in-device-package|missing-interface|param-validation-failed|missing-config-params|missing-abs-graph|context-cardinality-violation-failure|epp-download-failure){0,1}",

            new string[] {  }, new string[] {"0-4294967295"}
        );

        /// <summary>
        /// No pattern is given, so the allowed values are only the five listed.
        /// </summary>
        public static readonly AciPropertyMeta ConfigStMeta = 
        new AciPropertyMeta(
            "ConfigSt", "configSt", typeof(string), _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly, null, null, 
            null,

            new string[] {"applied","applying","defaultValue","failed-to-apply","none"}, new string[] {"0-4294967295"}
        );

        public static readonly AciPropertyMeta DescrMeta = 
        new AciPropertyMeta(
            "Descr", "descr", typeof(string), _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadWrite, null, null, 
            "[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,128}",

            new string[] {  }, new string[] {"0-4294967295"}
        );

        public static readonly AciPropertyMeta DnMeta = 
        new AciPropertyMeta(
            "Dn", "dn", typeof(string), _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly, 0, 256, 
            null,

            new string[] {  }, new string[] {"0-4294967295"}
        );

        public static readonly AciPropertyMeta LcOwnMeta = 
        new AciPropertyMeta(
            "LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly, null, null, 
            null,

            new string[] {"defaultValue","implicit","local","policy","replica","resolveOnBehalf"}, new string[] {"0-4294967295"}
        );

        /// <summary>
        /// Accepts a date and a time joined by 'T', with optional three-digit milliseconds and an
        /// optional "+hh:mm" offset. The listed value "never" is also allowed.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = 
        new AciPropertyMeta(
            "ModTs", "modTs", typeof(string), _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly, null, null, 
            "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?",

            new string[] {"defaultValue","never",}, new string[] {"0-4294967295"}
        );

        public static readonly AciPropertyMeta MonPolDnMeta = 
        new AciPropertyMeta(
            "MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly, 0, 256, 
            null,

            new string[] {  }, new string[] {"0-4294967295"}
        );

        /// <summary>
        /// Naming access marks name as the property that the "{name}" placeholder in Meta's rn
        /// format refers to.
        /// </summary>
        public static readonly AciPropertyMeta NameMeta = 
        new AciPropertyMeta(
            "Name", "name", typeof(string), _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.Naming, null, null, 
            "[\\-\\.:_a-zA-Z0-9]{1,64}",

            new string[] {  }, new string[] {"0-4294967295"}
        );

        public static readonly AciPropertyMeta OwnerKeyMeta = 
        new AciPropertyMeta(
            "OwnerKey", "ownerKey", typeof(string), _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadWrite, null, null, 
            "[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,128}",

            new string[] {  }, new string[] {"0-4294967295"}
        );

        public static readonly AciPropertyMeta OwnerTagMeta = 
        new AciPropertyMeta(
            "OwnerTag", "ownerTag", typeof(string), _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadWrite, null, null, 
            "[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,64}",

            new string[] {  }, new string[] {"0-4294967295"}
        );

        public static readonly AciPropertyMeta RnMeta = 
        new AciPropertyMeta(
            "Rn", "rn", typeof(string), _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly, 0, 256, 
            null,

            new string[] {  }, new string[] {"0-4294967295"}
        );

        /// <summary>
        /// Accepts up to three comma-separated words from created, modified and deleted, such as
        /// "created,modified", or an empty value.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = 
        new AciPropertyMeta(
            "Status", "status", typeof(string), _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadWrite, null, null, 
            "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}",

            new string[] {  }, new string[] {"0-4294967295"}
        );

        public static readonly AciPropertyMeta UidMeta = 
        new AciPropertyMeta(
            "Uid", "uid", typeof(ushort), _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly, null, null, 
            null,

            new string[] {  }, new string[] {"0-4294967295"}
        );

		/// <summary>
		/// Lists the XML and class names, the rn format, the seven child classes allowed under this
		/// object, the access privileges and all 13 property descriptions.
		/// </summary>
		public static readonly AciMoMeta Meta = new AciMoMeta(
			"VnsAbsTermNodeProv", "vnsAbsTermNodeProv", "AbsTermNodeProv-{name}", _VersionMeta.Version102j,
			AciMoMeta.AccessType.InputOutput,
			new string[] {"FaultCounts","FaultDelegate","HealthInst","VnsAbsTermConn","VnsInTerm","VnsOutTerm","VnsRtTermInstMeta",},
			new string[] {"admin","nw-svc-policy",},
			new AciPropertyMeta[] {ConfigIssuesMeta, ConfigStMeta, DescrMeta, DnMeta, LcOwnMeta, ModTsMeta, MonPolDnMeta, NameMeta, OwnerKeyMeta, OwnerTagMeta, RnMeta, StatusMeta, UidMeta}
		);


	}
}
