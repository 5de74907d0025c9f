/*
 * Models one managed object with a name, description, owner fields and lifecycle data, and its
 * static metadata, and moves it to and from XML. LoadFromXml fills the fields from an element's
 * attributes and then builds child objects by element name through ClassFactory, each of which
 * loads its own subtree. WriteXml writes the element, its attributes and then its children the
 * same way. The relative name is built from the name as "BDDef-{name}", and when an rn value is
 * empty it is derived from dn. Fields such as dn, rn, status, child, dirtyMask0 and xtraProperty
 * are inherited, not declared here.
 */
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.Xml;
using System.Dynamic;
using System.ComponentModel.DataAnnotations;

namespace Calranex.Aci
{
    public class VnsBDDef : ManagedObject
    {
        private string childAction;
        private string descr;
        private string lcOwn;
        private string modTs;
        private string name;
        private string ownerKey;
        private string ownerTag;
        /// <summary>
        /// MarkDirty assigns this mask to dirtyMask0 in one step.
        /// </summary>
        private const uint FLD_MASK0 = 0x0fU;
        private static Dictionary<string, int> propertyIndex = null;

        /// <summary>
        /// Holds the same three privilege names as the list passed into Meta.
        /// </summary>
        public static string[] AccessPrivilege = new string[] {
			"admin",
			"nw-svc-device",
			"nw-svc-policy"
};

        /// <summary>
        /// Each property meta pairs the C# property name with its XML attribute name, type,
        /// version, access kind, a pattern and constant names; this pattern allows 0 to 128
        /// characters from the listed set.
        /// </summary>
        public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// Only Dn and Rn pass the numeric pair 0 and 256; the other metas pass null there.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// LcOwn lists named constants instead of a pattern.
        /// </summary>
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[] {"0-4294967295"});

        /// <summary>
        /// The pattern describes a date-time with an optional three-digit fraction and an optional
        /// +hh:mm offset; "never" is also listed as a constant.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] {"0-4294967295"});

        /// <summary>
        /// Name is the naming property and fills the "{name}" slot of the rn template in Meta.
        /// </summary>
        public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, @"[\-\.:_a-zA-Z0-9]{1,64}", new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta OwnerKeyMeta = new AciPropertyMeta("OwnerKey", "ownerKey", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta OwnerTagMeta = new AciPropertyMeta("OwnerTag", "ownerTag", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,64}", new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// Accepts up to three comma-separated words from created, modified and deleted, for
        /// example "created,modified".
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// Gives the class name, XML element name, rn template, output-only access, allowed child
        /// class names, privileges and all property metas.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("VnsBDDef", "vnsBDDef", "BDDef-{name}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {"FaultDelegate", "VnsRsBDDefToBD", "VnsRsBDDefToConn", "VnsRsBDDefToLIf"}, new string[] {
			"admin",
			"nw-svc-device",
			"nw-svc-policy"
}, new [] { DescrMeta, DnMeta, LcOwnMeta, ModTsMeta, NameMeta, OwnerKeyMeta, OwnerTagMeta, RnMeta, StatusMeta });

        /// <summary>
        ///Constructor takes 1 argument(optional), which is the Parent Managed Object.
        ///</summary>
        public VnsBDDef()
        {
        }

        /// <summary>
        /// pMo must not be null, because AddManagedObject is called on it; the link is set in both
        /// directions.
        /// </summary>
        public VnsBDDef(ManagedObject pMo)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Replaces the whole mask rather than OR-ing bits in.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }

        protected internal string ChildAction { get { return childAction; } }

        public string Descr { get { return descr; } }

        public string LcOwn { get { return lcOwn; } }

        public string ModTs { get { return modTs; } }

        public string Name { get { return name; } }

        public string OwnerKey { get { return ownerKey; } }

        public string OwnerTag { get { return ownerTag; } }

        public void AddChild(ManagedObject mo)
        {
            // Throws InvalidCastException if mo is not an AciBase.
            child.Add((AciBase)mo);
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "vnsBDDef", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // A clean object with the Dirty option writes nothing, not even its children.
            if ((option == WriteXmlOption.Dirty) && !IsDirty())
            {
                return;
            }
            w.WriteStartElement(localName);

            // Attributes are written only when option is the enum's zero value; with any other
            // option the element and its children are written without attributes.
            if (option == default(WriteXmlOption))
            {
                w.WriteAttributeString("childAction", childAction);
            }

            if (option == default(WriteXmlOption))
            {
                w.WriteAttributeString("descr", descr);
            }

            if (option == default(WriteXmlOption))
            {
                w.WriteAttributeString("dn", dn);
            }

            if (option == default(WriteXmlOption))
            {
                w.WriteAttributeString("lcOwn", lcOwn);
            }

            if (option == default(WriteXmlOption))
            {
                w.WriteAttributeString("modTs", modTs);
            }

            if (option == default(WriteXmlOption))
            {
                w.WriteAttributeString("name", name);
            }

            if (option == default(WriteXmlOption))
            {
                w.WriteAttributeString("ownerKey", ownerKey);
            }

            if (option == default(WriteXmlOption))
            {
                w.WriteAttributeString("ownerTag", ownerTag);
            }

            if (option == default(WriteXmlOption))
            {
                // If rn is empty but dn is set, the regex strips everything up to the last '/'
                // outside square brackets, so "uni/tn-a/BDDef-x" gives "BDDef-x" and "uni/x-[a/b]"
                // gives "x-[a/b]".
                w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            }

            if (option == default(WriteXmlOption))
            {
                w.WriteAttributeString("status", status);
            }

            // Children are written before the end tag so they nest inside this element.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Read before the attribute loop, because once the reader sits on an attribute node,
            // IsEmptyElement returns false.
            var isEmpty = r.IsEmptyElement;
            SetHandle(Acihandle);
			while (r.MoveToNextAttribute()) {
				try {                    
					switch (r.Name) {
					case "childAction":
						childAction = r.Value;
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
						// The dn fallback only works if the dn attribute came before rn; otherwise
						// an empty rn stays empty.
						rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
						break;
					case "status":
						status = r.Value;
						break;
                    default:
                        // Unknown attributes are kept under the name with its first letter
                        // capitalized.
                        xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                        break;
					}
                } catch {
                    // Any exception while handling an attribute stores the raw value through the
                    // indexer, which overwrites an existing entry rather than adding one.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;                    
                }
			}
            // A self-closing element has no children and no end tag, so reading further would
            // consume content that belongs to following siblings.
            if (isEmpty)
            {
                return;
            }
            while (r.Read())
            {
                // Each child consumes its own subtree, so the next end tag seen here closes this
                // element.
                if (r.NodeType == XmlNodeType.EndElement)
                {
                    return;
                }
                
                // Text, whitespace and comment nodes are skipped.
                if (r.NodeType != XmlNodeType.Element)
                {
                   continue;
                }
                AciBase dynamicChild = ClassFactory.CreateObject(r.Name);
                // The child is attached before it loads, so it is kept even if its loading throws
                // partway.
                child.Add(dynamicChild);
                dynamicChild.LoadFromXml(r, Acihandle);
            }
        }

        public override string MakeRn()
        {
            // For the name "web" this gives "BDDef-web"; a null name gives "BDDef-".
            return string.Format("BDDef-{0}", name);
        }

        public string MakePDn()
        {
            // Returns the literal "None" whatever the object's state.
            return string.Format("None");
        }
    }
}
