/*
 * Represents one output-only managed object, named by a primary key, that can be filled from an
 * XML element and written back out as one. LoadFromXml copies known attributes into private fields
 * and sends unknown or failing ones to xtraProperty. It then builds and loads a child for each
 * nested element through ClassFactory. WriteXml emits the fields as attributes, followed by the
 * children. The static AciPropertyMeta and AciMoMeta fields describe the same attributes, MakeRn
 * builds the relative name from priKey, and the fields change only through LoadFromXml or the key
 * constructor, since every property has just a getter.
 */
using System;
using System.Text.RegularExpressions;
using System.Xml;

namespace Calranex.Aci
{
    public class VnsCMgmtProxy : ManagedObject
    {

        private string childAction;
		private string configured;
		private string errorType;
		private string lcOwn;
		private string message;
		private string modTs;
		private string monPolDn;
		private string name;
		private string priKey;

        /// <summary>
        /// MarkDirty stores this value in dirtyMask0: the four low bits, 0xf.
        /// </summary>
        private const uint FLD_MASK0 = 0xf;

        public VnsCMgmtProxy()
        {
        }

        /// <summary>
        /// Links both ways, recording pMo as parent and then registering this object with pMo. pMo
        /// must not be null, since AddManagedObject is called on it.
        /// </summary>
        public VnsCMgmtProxy(ManagedObject pMo)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Same linking as the one-argument constructor, then sets the key that MakeRn reads; for
        /// example, priKey "p1" later yields "cMgmtProxy-[p1]".
        /// </summary>
        public VnsCMgmtProxy(ManagedObject pMo, string priKey)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
            this.priKey = priKey;
        }

        /// <summary>
        /// Assigns rather than ORs, so dirtyMask0 ends as exactly 0xf whatever bits it held before.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }


        internal protected string ChildAction
        {
            get
            {
                return childAction;
            }
        }

        public string Configured
        {
            get
            {
                return configured;
            }
        }

        public string ErrorType
        {
            get
            {
                return errorType;
            }
        }

        public string LcOwn
        {
            get
            {
                return lcOwn;
            }
        }

        public string Message
        {
            get
            {
                return message;
            }
        }

        public string ModTs
        {
            get
            {
                return modTs;
            }
        }

        public string MonPolDn
        {
            get
            {
                return monPolDn;
            }
        }

        public string Name
        {
            get
            {
                return name;
            }
        }

        public string PriKey
        {
            get
            {
                return priKey;
            }
        }

        /// <summary>
        /// Appends to the child list only; unlike the constructors that take a parent, it does not
        /// set mo's parent.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            child.Add(mo);
        }

        /// <summary>
        /// Same two role names as given to Meta below, held in a separate array.
        /// </summary>
        public static string[] AccessPrivilege = new string[] { "admin", "nw-svc-device" };
        public static readonly AciPropertyMeta ConfiguredMeta = new AciPropertyMeta("Configured", "configured", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"defaultValue", "false", "no", "true", "yes"}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta ErrorTypeMeta = new AciPropertyMeta("ErrorType", "errorType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"defaultValue", "invalid-Params", "success", "syscall-Failure", "vrfscript-Failure"}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta MessageMeta = new AciPropertyMeta("Message", "message", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 512, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[]{"defaultValue", "never"}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{"0-4294967295"});
        /// <summary>
        /// One of two read-write properties here, with Status; its pattern allows up to 16
        /// characters drawn from letters, digits, '-', '.', ':' and '_'.
        /// </summary>
        public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[\-\.:_a-zA-Z0-9]{0,16}", new string[]{}, new string[]{"0-4294967295"});
        /// <summary>
        /// The only Naming property, matching the {[PriKey]} placeholder in Meta's name pattern and
        /// the bracketed key MakeRn produces.
        /// </summary>
        public static readonly AciPropertyMeta PriKeyMeta = new AciPropertyMeta("PriKey", "priKey", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 0, 256, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{"0-4294967295"});
        /// <summary>
        /// The pattern takes up to three of created, modified and deleted joined by commas, such as
        /// "created,modified"; it also matches the empty string, since every part is optional.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[]{}, new string[]{"0-4294967295"});

        /// <summary>
        /// Ties together the class and XML element names, the bracketed PriKey naming pattern,
        /// output-only access, the FaultCounts, FaultInst and HealthInst class names, the roles and
        /// all eleven property descriptions above.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta(
            "VnsCMgmtProxy",
            "vnsCMgmtProxy",
            "cMgmtProxy-{[PriKey]}",
            _VersionMeta.Version102j,
            AciMoMeta.AccessType.OutputOnly,
        new string[]{"FaultCounts", "FaultInst", "HealthInst"},
        new string[]{"admin", "nw-svc-device"},
        new AciPropertyMeta[]{ConfiguredMeta, DnMeta, ErrorTypeMeta, LcOwnMeta, MessageMeta, ModTsMeta, MonPolDnMeta, NameMeta, PriKeyMeta, RnMeta, StatusMeta});




				
        /// <summary>
        /// Uses the default element name; the overload taking localName lets a caller emit the same
        /// content under another name.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option=WriteXmlOption.All)
        {
            WriteXml(w, "vnsCMgmtProxy", option);
        }

        /// <summary>
        /// Under Dirty nothing is written, children included, unless IsDirty() is true; a dirty
        /// object then gets an element with no attributes, only children, because every attribute
        /// is gated on All.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option=WriteXmlOption.All)		
        {
            if (option == WriteXmlOption.Dirty && !IsDirty())
            {
                return;
            }
            w.WriteStartElement(localName);
			if (option == WriteXmlOption.All) w.WriteAttributeString("childAction", this.childAction);
			if (option == WriteXmlOption.All) w.WriteAttributeString("configured", this.configured);
			if (option == WriteXmlOption.All) w.WriteAttributeString("dn", this.dn);
			if (option == WriteXmlOption.All) w.WriteAttributeString("errorType", this.errorType);
			if (option == WriteXmlOption.All) w.WriteAttributeString("lcOwn", this.lcOwn);
			if (option == WriteXmlOption.All) w.WriteAttributeString("message", this.message);
			if (option == WriteXmlOption.All) w.WriteAttributeString("modTs", this.modTs);
			if (option == WriteXmlOption.All) w.WriteAttributeString("monPolDn", this.monPolDn);
			if (option == WriteXmlOption.All) w.WriteAttributeString("name", this.name);
			if (option == WriteXmlOption.All) w.WriteAttributeString("priKey", this.priKey);
			// When rn is empty but dn is set, everything up to the last '/' outside square
			// brackets is stripped. '[' pushes group d and ']' pops it, and the conditional
			// rejects a cut while a bracket is open. For example, dn "uni/tn-a/cMgmtProxy-[x/y]"
			// gives "cMgmtProxy-[x/y]".
			if (option == WriteXmlOption.All) w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
			if (option == WriteXmlOption.All) w.WriteAttributeString("status", this.status);
			
            // Children follow the attributes and precede the end tag, receiving the same option.
            childWriteXml(w, option);
            w.WriteEndElement();
        }


        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Captured before moving to the attributes, because IsEmptyElement only describes the
            // element while the reader sits on it; this value decides whether the child loop runs.
            bool wasEmptyElement = r.IsEmptyElement;
            SetHandle(Acihandle);
            while (r.MoveToNextAttribute())
            {
                try
                {
                switch (r.Name)
                {
					case "childAction":
					{ 
						this.childAction = r.Value;
					break;
					}
					case "configured":
					{ 
						this.configured = r.Value;
					break;
					}
					case "dn":
					{ 
						this.dn = r.Value;
					break;
					}
					case "errorType":
					{ 
						this.errorType = r.Value;
					break;
					}
					case "lcOwn":
					{ 
						this.lcOwn = r.Value;
					break;
					}
					case "message":
					{ 
						this.message = r.Value;
					break;
					}
					case "modTs":
					{ 
						this.modTs = r.Value;
					break;
					}
					case "monPolDn":
					{ 
						this.monPolDn = r.Value;
					break;
					}
					case "name":
					{ 
						this.name = r.Value;
					break;
					}
					case "priKey":
					{ 
						this.priKey = r.Value;
					break;
					}
					case "rn":
					{ 
						// Depends on attribute order: rn is derived from dn only if the dn
						// attribute came earlier in the element. Otherwise an empty rn stays
						// empty.
						this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
					break;
					}
					case "status":
					{ 
						this.status = r.Value;
					break;
					}
                    default:
                        // Unknown attribute names are kept under the key Utils.FirstCharUpper
                        // returns, with the raw string value.
                        xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                        break;
                }
                }
                catch
                {
                    // If anything in the try throws, including the Add above, the value is stored
                    // through the indexer instead, so the attribute is not lost.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // A self-closing element has no content or end tag, so reading further would consume
            // nodes belonging to the parent.
            if (wasEmptyElement)
            {
                return;
            }

            // Each child's LoadFromXml reads through its own end tag, so the first EndElement seen
            // here closes this element and ends the load. Text and other non-element nodes are
            // skipped.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                {
                    return;
                }
                if (r.NodeType != XmlNodeType.Element)
                {
                    continue;
                }
				
				// The child is added before it loads, so it stays in the list even if its own
				// LoadFromXml throws.
				AciBase mo = ClassFactory.CreateObject(r.Name);
				child.Add(mo);
				mo.LoadFromXml(r, Acihandle);
            }
        }

		public override string MakeRn()
		{
			// A null priKey formats as empty, giving "cMgmtProxy-[]".
			return string.Format("cMgmtProxy-[{0}]", this.priKey);
		}

        public string MakePDn()
        {
			// Returns the literal "None" whatever the object's state.
			return string.Format(@"None");
        }
    }
}
