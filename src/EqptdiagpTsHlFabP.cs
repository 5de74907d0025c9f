/*
 * Models one configurable object with string properties, serialized to and from XML. Public
 * setters check each value against the pattern in its RegularExpression attribute before storing
 * it and marking a bit in dirtyMask0. WriteXml uses those bits to emit either every attribute or
 * only the changed ones, then writes child objects. LoadFromXml fills fields straight from reader
 * attributes, then builds a child object for each nested element through ClassFactory. MakeRn
 * forms the relative name from Name, in the same "hlFpDiags-{name}" shape declared in Meta.
 */
using System;
using System.Xml;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.ComponentModel.DataAnnotations;
namespace Calranex.Aci {
public class EqptdiagpTsHlFabP : ManagedObject {
    /// <summary>
    /// Holds the same five privilege names that are passed to the Meta descriptor below.
    /// </summary>
    public static string[] AccessPrivilege = { "admin",
             "fabric-connectivity-mgmt",
             "fabric-equipment",
             "fabric-protocol-ops",
             "ops",
              };
//  bit flags to record whether a field has been modified for internal use
private const uint FLD_MASK0_ADMINST = 16u;
/// <summary>
/// The class-specific flags start at 16 because WriteXml tests bits 1, 2, 4 and 8 for dn, rn,
/// status and extra properties.
/// </summary>
private const uint FLD_MASK0_DESCR = 32u;
private const uint FLD_MASK0_DIAGSBM = 64u;
private const uint FLD_MASK0_FREQ = 128u;
private const uint FLD_MASK0_FULLBM = 256u;
private const uint FLD_MASK0_NAME = 512u;
private const uint FLD_MASK0_OWNERKEY = 1024u;
private const uint FLD_MASK0_OWNERTAG = 2048u;
/// <summary>
/// 4095 sets all twelve low bits, covering the eight flags above and the four low bits that
/// WriteXml checks. MarkDirty assigns this value, which marks every gated attribute as changed.
/// </summary>
private const uint FLD_MASK0 = 4095u;


private static Dictionary<string, int> propertyIndex;

        public static readonly AciPropertyMeta ActnFailBmMeta =
         new AciPropertyMeta("ActnFailBm", "actnFailBm",
              typeof(string),
              _VersionMeta.Version102j,
              AciPropertyMeta.AccessType.ReadOnly,
              null,
              null,
              @"((defaultValue|none|port),){0,2}(defaultValue|none|port){0,1}",
              new string[] {},
              new string[] { "0-4294967295" }
        );
        /// <summary>
        /// Has no setter, so only LoadFromXml assigns it. WriteXml emits it only under
        /// WriteXmlOption.All.
        /// </summary>
        private string actnFailBm;
        public string ActnFailBm { 
          get { 
         return actnFailBm; 
}
       }


 public static readonly AciPropertyMeta AdminStMeta =
         new AciPropertyMeta("AdminSt", "adminSt",
              typeof(string),
              _VersionMeta.Version102j,
              AciPropertyMeta.AccessType.ReadWrite,
              null,
              null,
              null,
              new string[] {"defaultValue", "start", "stop", "suspend"},
              new string[] { "0-4294967295" }
        );
        private string adminSt;
        [RegularExpression(@"^(defaultValue|start|stop|suspend)$")]
        public string AdminSt { 
          get { 
         return adminSt; 
}
           set {

           // ValidateProperty throws before the next line runs, so a rejected value leaves both
           // the field and the dirty bit as they were. RegularExpressionAttribute treats null and
           // empty strings as valid, so those always get through.
           Validator.ValidateProperty(value, new ValidationContext(this,null, null) { MemberName = "AdminSt" });
           dirtyMask0 |= FLD_MASK0_ADMINST; adminSt = value; 
}
         }

        /// <summary>
        /// Read-only here, filled by LoadFromXml and written only when the full attribute set is
        /// requested.
        /// </summary>
        private string childAction;
        protected internal string ChildAction { 
          get { 
         return childAction; 
}
       }


 public static readonly AciPropertyMeta DescrMeta =
         new AciPropertyMeta("Descr", "descr",
              typeof(string),
              _VersionMeta.Version102j,
              AciPropertyMeta.AccessType.ReadWrite,
              null,
              null,
              @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}",
              new string[] {},
              new string[] { "0-4294967295" }
        );
        private string descr;
        [RegularExpression(@"^[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}$")]
        public string Descr { 
          get { 
         return descr; 
}
           set {

           // Descr accepts up to 128 characters from the listed punctuation, space and
           // alphanumerics. The anchors ^ and $ force the whole string to match, not just a
           // substring.
           Validator.ValidateProperty(value, new ValidationContext(this,null, null) { MemberName = "Descr" });
           dirtyMask0 |= FLD_MASK0_DESCR; descr = value; 
}
         }

 public static readonly AciPropertyMeta DiagsBmMeta =
         new AciPropertyMeta("DiagsBm", "diagsBm",
              typeof(string),
              _VersionMeta.Version102j,
              AciPropertyMeta.AccessType.ReadWrite,
              null,
              null,
              @"((defaultValue|none|port),){0,2}(defaultValue|none|port){0,1}",
              new string[] {},
              new string[] { "0-4294967295" }
        );
        private string diagsBm;
        /// <summary>
        /// Accepts up to three comma-separated items from defaultValue, none and port, with no
        /// trailing comma. For example, "none,port" matches as one "none," repetition plus a final
        /// "port". Four items fail because only two comma-terminated repetitions are allowed.
        /// </summary>
        [RegularExpression(@"^((defaultValue|none|port),){0,2}(defaultValue|none|port){0,1}$")]
        public string DiagsBm { 
          get { 
         return diagsBm; 
}
           set {

           Validator.ValidateProperty(value, new ValidationContext(this,null, null) { MemberName = "DiagsBm" });
           dirtyMask0 |= FLD_MASK0_DIAGSBM; diagsBm = value; 
}
         }
/// <summary>
///  A unique identifier for this object
/// </summary>

        public static readonly AciPropertyMeta DnMeta =
         new AciPropertyMeta("Dn", "dn",
              typeof(string),
              _VersionMeta.Version102j,
              AciPropertyMeta.AccessType.ReadOnly,
              0,
              256,
              null,
              new string[] {},
              new string[] { "0-4294967295" }
        );

        public static readonly AciPropertyMeta FreqMeta =
         new AciPropertyMeta("Freq", "freq",
              typeof(string),
              _VersionMeta.Version102j,
              AciPropertyMeta.AccessType.ReadWrite,
              null,
              null,
              @"[0-9]*:(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])(\.([0-9]{3})?)",
              new string[] {"defaultValue", "every10mins", "every12hrs", "every1day", "every1hr", "every1week", "every2hrs", "every30mins", "every4hrs", "every4weeks", "every5mins", "every8hrs", "one-shot"},
              new string[] { "0-4294967295" }
        );
        private string freq;
        /// <summary>
        /// This pattern accepts an interval such as "0:01:30:00" or "3:00:00:00.".
        /// </summary>
        [RegularExpression(@"^([0-9]*:(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])(\.([0-9]{3})?)|defaultValue|every10mins|every12hrs|every1day|every1hr|every1week|every2hrs|every30mins|every4hrs|every4weeks|every5mins|every8hrs|one-shot)$")]
        public string Freq { 
          get { 
         return freq; 
}
           set {

           Validator.ValidateProperty(value, new ValidationContext(this,null, null) { MemberName = "Freq" });
           dirtyMask0 |= FLD_MASK0_FREQ; freq = value; 
}
         }

 public static readonly AciPropertyMeta FullBmMeta =
         new AciPropertyMeta("FullBm", "fullBm",
              typeof(string),
              _VersionMeta.Version102j,
              AciPropertyMeta.AccessType.ReadWrite,
              null,
              null,
              @"((defaultValue|none|port),){0,2}(defaultValue|none|port){0,1}",
              new string[] {},
              new string[] { "0-4294967295" }
        );
        private string fullBm;
        /// <summary>
        /// Uses the same three-item rule as DiagsBm.
        /// </summary>
        [RegularExpression(@"^((defaultValue|none|port),){0,2}(defaultValue|none|port){0,1}$")]
        public string FullBm { 
          get { 
         return fullBm; 
}
           set {

           Validator.ValidateProperty(value, new ValidationContext(this,null, null) { MemberName = "FullBm" });
           dirtyMask0 |= FLD_MASK0_FULLBM; fullBm = value; 
}
         }

 public static readonly AciPropertyMeta LcOwnMeta =
         new AciPropertyMeta("LcOwn", "lcOwn",
              typeof(string),
              _VersionMeta.Version102j,
              AciPropertyMeta.AccessType.ReadOnly,
              null,
              null,
              null,
              new string[] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"},
              new string[] { "0-4294967295" }
        );
        /// <summary>
        /// Like the other read-only fields, it is assigned only from XML and written only with
        /// WriteXmlOption.All.
        /// </summary>
        private string lcOwn;
        public string LcOwn { 
          get { 
         return lcOwn; 
}
       }
/// <summary>
///  Time when this object was last modified
/// </summary>

        public static readonly AciPropertyMeta ModTsMeta =
         new AciPropertyMeta("ModTs", "modTs",
              typeof(string),
              _VersionMeta.Version102j,
              AciPropertyMeta.AccessType.ReadOnly,
              null,
              null,
              @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",
              new string[] {"defaultValue", "never"},
              new string[] { "0-4294967295" }
        );
        private string modTs;
        public string ModTs { 
          get { 
         return modTs; 
}
       }

 public static readonly AciPropertyMeta NameMeta =
         new AciPropertyMeta("Name", "name",
              typeof(string),
              _VersionMeta.Version102j,
              AciPropertyMeta.AccessType.Naming,
              null,
              null,
              @"[\-\.:_a-zA-Z0-9]{1,64}",
              new string[] {},
              new string[] { "0-4294967295" }
        );
        private string name;
        /// <summary>
        /// Name feeds MakeRn, so a value with a slash or space would be rejected before it could
        /// reach the relative name. Because the attribute accepts empty strings, an empty Name
        /// still passes.
        /// </summary>
        [RegularExpression(@"^[\-\.:_a-zA-Z0-9]{1,64}$")]
        public string Name { 
          get { 
         return name; 
}
           set {

           Validator.ValidateProperty(value, new ValidationContext(this,null, null) { MemberName = "Name" });
           dirtyMask0 |= FLD_MASK0_NAME; name = value; 
}
         }
/// <summary>
///  A key for controlling the ownership between logical and physical models
/// </summary>

        public static readonly AciPropertyMeta OwnerKeyMeta =
         new AciPropertyMeta("OwnerKey", "ownerKey",
              typeof(string),
              _VersionMeta.Version102j,
              AciPropertyMeta.AccessType.ReadWrite,
              null,
              null,
              @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}",
              new string[] {},
              new string[] { "0-4294967295" }
        );
        private string ownerKey;

        /// <summary>
        /// OwnerKey allows up to 128 characters, while OwnerTag below allows only 64.
        /// </summary>
        [RegularExpression(@"^[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}$")]
        public string OwnerKey { 
          get { 
         return ownerKey; 
}
           set {

           Validator.ValidateProperty(value, new ValidationContext(this,null, null) { MemberName = "OwnerKey" });
           dirtyMask0 |= FLD_MASK0_OWNERKEY; ownerKey = value; 
}
         }

 public static readonly AciPropertyMeta OwnerTagMeta =
         new AciPropertyMeta("OwnerTag", "ownerTag",
              typeof(string),
              _VersionMeta.Version102j,
              AciPropertyMeta.AccessType.ReadWrite,
              null,
              null,
              @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,64}",
              new string[] {},
              new string[] { "0-4294967295" }
        );
        private string ownerTag;
        [RegularExpression(@"^[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,64}$")]
        public string OwnerTag { 
          get { 
         return ownerTag; 
}
           set {

           Validator.ValidateProperty(value, new ValidationContext(this,null, null) { MemberName = "OwnerTag" });
           dirtyMask0 |= FLD_MASK0_OWNERTAG; ownerTag = value; 
}
         }
/// <summary>
/// A unique identifier for a child object
/// </summary>

        public static readonly AciPropertyMeta RnMeta =
         new AciPropertyMeta("Rn", "rn",
              typeof(string),
              _VersionMeta.Version102j,
              AciPropertyMeta.AccessType.ReadOnly,
              0,
              256,
              null,
              new string[] {},
              new string[] { "0-4294967295" }
        );
/// <summary>
///  A field reporting transient information about this object
/// </summary>

        public static readonly AciPropertyMeta StatusMeta =
         new AciPropertyMeta("Status", "status",
              typeof(string),
              _VersionMeta.Version102j,
              AciPropertyMeta.AccessType.ReadWrite,
              null,
              null,
              @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}",
              new string[] {},
              new string[] { "0-4294967295" }
        );

 public static readonly AciPropertyMeta UidMeta =
         new AciPropertyMeta("Uid", "uid",
              typeof(ushort),
              _VersionMeta.Version102j,
              AciPropertyMeta.AccessType.ReadOnly,
              null,
              null,
              null,
              new string[] {},
              new string[] { "0-4294967295" }
        );
        /// <summary>
        /// Stored as ushort, so LoadFromXml converts the attribute with XmlConvert.ToUInt16. Values
        /// above 65535 throw there and are caught.
        /// </summary>
        private ushort uid;
        public ushort Uid { 
          get { 
         return uid; 
}
       }




 /// <summary>
 /// "hlFpDiags-{name}" is the relative-name template, and it matches what MakeRn produces.
 /// </summary>
 public static readonly AciMoMeta Meta = new AciMoMeta("EqptdiagpTsHlFabP", "eqptdiagpTsHlFabP", "hlFpDiags-{name}", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, 
          new string [] { "FaultDelegate" },

          new string [] { "admin", "fabric-connectivity-mgmt", "fabric-equipment", "fabric-protocol-ops", "ops" },

          new AciPropertyMeta[] { ActnFailBmMeta, AdminStMeta, DescrMeta, DiagsBmMeta, DnMeta, FreqMeta, 
              FullBmMeta, LcOwnMeta, ModTsMeta, NameMeta, OwnerKeyMeta, OwnerTagMeta, RnMeta, StatusMeta, 
              UidMeta }
          );
public EqptdiagpTsHlFabP() {
        }
       /// <summary>
       /// The parent link is set before the object is registered with the parent, so the parent
       /// already sees a fully linked child.
       /// </summary>
       public EqptdiagpTsHlFabP(ManagedObject pMo) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
       }

public override void MarkDirty() {
                dirtyMask0 = FLD_MASK0;

        }

        /// <summary>
        /// The cast throws InvalidCastException for a ManagedObject that is not an AciBase, and
        /// nothing is added in that case.
        /// </summary>
        public void AddChild(ManagedObject mo) {
	    child.Add((AciBase)mo);
	}
public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
	WriteXml(w, "eqptdiagpTsHlFabP", option);
	}

public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
	// In Dirty mode an unchanged object writes nothing at all, not even an empty element or its
	// children.
	if ((option == WriteXmlOption.Dirty) && !IsDirty()) 
		return;
	w.WriteStartElement(localName);
	// Read-only attributes are emitted only for All. Any option other than All or Dirty still
	// writes every gated read/write attribute, but skips these.
	if (option == WriteXmlOption.All) {
		w.WriteAttributeString("actnFailBm", actnFailBm);
	}

	if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_ADMINST) != 0)) {
		w.WriteAttributeString("adminSt", adminSt);
	}
	if (option == WriteXmlOption.All) {
		w.WriteAttributeString("childAction", childAction);
	}
	if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_DESCR) != 0)) {
		w.WriteAttributeString("descr", descr);
	}

	if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_DIAGSBM) != 0)) {
		w.WriteAttributeString("diagsBm", diagsBm);
	}

	if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & 0x1u) != 0)) {
		w.WriteAttributeString("dn", dn);
	}

	if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_FREQ) != 0)) {
		w.WriteAttributeString("freq", freq);
	}

	if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_FULLBM) != 0)) {
		w.WriteAttributeString("fullBm", fullBm);
	}

	if (option == WriteXmlOption.All) {
		w.WriteAttributeString("lcOwn", lcOwn);
	}
	if (option == WriteXmlOption.All) {
		w.WriteAttributeString("modTs", modTs);
	}
	if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_NAME) != 0)) {
		w.WriteAttributeString("name", name);
	}

	if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_OWNERKEY) != 0)) {
		w.WriteAttributeString("ownerKey", ownerKey);
	}

	if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_OWNERTAG) != 0)) {
		w.WriteAttributeString("ownerTag", ownerTag);
	}

	if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & 0x2u) != 0)) {
		{
			// When rn is empty but dn is set, rn is derived from dn by removing everything up to
			// the last slash that lies outside square brackets. The balancing group d counts open
			// brackets, and the conditional fails the match while any bracket is unclosed. For
			// example, "uni/fab/hlFpDiags-a" gives "hlFpDiags-a", and "a/b-[x/y]" gives "b-[x/y]"
			// because the slash inside brackets cannot end the prefix.
			var vStr_rn = String.IsNullOrEmpty(rn) && !String.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn;
			w.WriteAttributeString("rn", vStr_rn);
		};
	}

	if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & 4u) != 0)) {
		w.WriteAttributeString("status", status);
	}

	// Uid is skipped when an extra property of the same name exists, so the uid attribute is never
	// written twice for one element.
	if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid")) {
		w.WriteAttributeString("uid", XmlConvert.ToString(uid));
	}
	if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & 8u) != 0)) {
		// Extra property keys are stored with an upper-case first letter and turned back to lower
		// case here, so "Foo" is written as "foo".
		foreach(var xtraProp in xtraProperty.Keys)
			w.WriteAttributeString(Utils.FirstCharLower(xtraProp), xtraProperty[xtraProp]);
	}
	// Children are written inside this element, after all attributes and before the end tag.
	childWriteXml(w, option);
	w.WriteEndElement();
}

public override void LoadFromXml (XmlReader r, AciHandle Acihandle = null) {
    // This must be read before the attribute loop. Once the reader sits on an attribute,
    // IsEmptyElement no longer describes the element.
    bool initial = r.IsEmptyElement;
    SetHandle(Acihandle);
	// Fields are assigned directly, not through the setters. Loaded values are therefore neither
	// validated nor marked dirty.
	while (r.MoveToNextAttribute()) {
	try {
			switch (r.Name) {
				case "actnFailBm":
					actnFailBm = r.Value;
					break;
				case "adminSt":
					adminSt = r.Value;
					break;
				case "childAction":
					childAction = r.Value;
					break;
				case "descr":
					descr = r.Value;
					break;
				case "diagsBm":
					diagsBm = r.Value;
					break;
				case "dn":
					dn = r.Value;
					break;
				case "freq":
					freq = r.Value;
					break;
				case "fullBm":
					fullBm = r.Value;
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
				case "ownerKey":
					ownerKey = r.Value;
					break;
				case "ownerTag":
					ownerTag = r.Value;
					break;
				case "rn":
                    string vStr_rn;
				    // Applies the same dn-based derivation as WriteXml. It only helps when dn
				    // appeared earlier in the attribute order, because dn is read from the same
				    // loop.
				    vStr_rn = String.IsNullOrEmpty(r.Value) && !String.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") :  r.Value;
					rn = vStr_rn;
					break;
				case "status":
					status = r.Value;
					break;
				case "uid":
					uid = XmlConvert.ToUInt16(r.Value);
					break;

				default:
					// Dictionary.Add throws on a repeated unknown attribute name. The catch below
					// then overwrites the entry, so the last value wins.
					xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
				break;
			}
		} 
	catch {
		// Any attribute whose case throws, such as a uid that is not a valid unsigned 16-bit
		// number, is kept in xtraProperty instead of aborting the load.
		xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
		}
	}

	// An empty element has no children and no end tag, so reading on would consume the parent's
	// following nodes.
	if (initial == true)
	    	return;

// Loops until this element's end tag. Text, comments and other non-element nodes are skipped.
while (r.Read()) {
	  if (r.NodeType == XmlNodeType.EndElement) 
	  	break;

	if (r.NodeType != XmlNodeType.Element)
	    continue;
// The element name selects the class to create. The child is added to the list before it loads,
// and its own LoadFromXml consumes its subtree, so this loop resumes at the next sibling.
AciBase child =  ClassFactory.CreateObject(r.Name);
         this.child.Add(child);

        child.LoadFromXml(r, Acihandle);
}
}
        public override string MakeRn() {
        // For example, Name "a1" gives "hlFpDiags-a1". A null Name gives "hlFpDiags-".
        string rn = String.Format("hlFpDiags-{0}", name);
        return rn;
        }
        public string MakePDn()  {
        // Always returns the literal string "None", whatever the object's state.
        string rn = String.Format("None");
        return rn;
        }



}
}//End of namespace Calranex.Aci
