/*
 * Holds a named label object whose values come only from XML. LoadFromXml assigns attributes to
 * private fields and recursively builds children through ClassFactory, and WriteXml writes the
 * same attributes back inside an infraIfLblDef element. MakeRn builds the relative name as ilbl-
 * followed by the name attribute, matching the ilbl-{name} pattern recorded in Meta. The getters
 * have no setters, so in this class the XML reader is the only writer of these fields.
 * Unrecognised attributes go to the inherited xtraProperty store.
 */
using System;
using System.Collections.Generic;

namespace Calranex.Aci
{
    public class InfraIfLblDef : ManagedObject
    {
        /// <summary>
        /// Meta repeats admin in a separate array literal, so edits here do not reach Meta.
        /// </summary>
        public static string[] AccessPrivilege = {
            "admin"
        };

        /// <summary>
        /// Descr allows 0 to 128 characters from letters, digits, space and a fixed punctuation
        /// set; quotes, angle brackets, =, square brackets, ^ and backtick are outside it.
        /// </summary>
        public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[]{}, new string[]{"0-4294967295"} );
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0x0, 0x100, null, new string[]{}, new string[]{"0-4294967295"} );
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[]{"0-4294967295"} );
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{"defaultValue", "never"}, new string[]{"0-4294967295"} );
        /// <summary>
        /// Name is the only meta with AccessType.Naming; it needs 1 to 64 letters, digits, hyphens,
        /// dots, colons or underscores, and its value is what MakeRn puts after ilbl-.
        /// </summary>
        public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, @"[\-\.:_a-zA-Z0-9]{1,64}", new string[]{}, new string[]{"0-4294967295"} );
        public static readonly AciPropertyMeta OwnerKeyMeta = new AciPropertyMeta("OwnerKey", "ownerKey", typeof(String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[]{}, new string[]{"0-4294967295"} );
        /// <summary>
        /// OwnerTag uses the same character set as OwnerKey and Descr but caps the length at 64
        /// instead of 128.
        /// </summary>
        public static readonly AciPropertyMeta OwnerTagMeta = new AciPropertyMeta("OwnerTag", "ownerTag", typeof(String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,64}", new string[]{}, new string[]{"0-4294967295"} );
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0x0, 0x100, null, new string[]{}, new string[]{"0-4294967295"} );
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[]{}, new string[]{"0-4294967295"} );
        /// <summary>
        /// Tag passes a list of colour names in the slot where the other metas list named values
        /// such as defaultValue.
        /// </summary>
        public static readonly AciPropertyMeta TagMeta = new AciPropertyMeta("Tag", "tag", typeof(String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[]{"alice-blue", "antique-white", "aqua", "aquamarine", "azure", "beige", "bisque", "black", "blanched-almond", "blue", "blue-violet", "brown", "burlywood", "cadet-blue", "chartreuse", "chocolate", "coral", "cornflower-blue", "cornsilk", "crimson", "cyan", "dark-blue", "dark-cyan", "dark-goldenrod", "dark-gray", "dark-green", "dark-khaki", "dark-magenta", "dark-olive-green", "dark-orange", "dark-orchid", "dark-red", "dark-salmon", "dark-sea-green", "dark-slate-blue", "dark-slate-gray", "dark-turquoise", "dark-violet", "deep-pink", "deep-sky-blue", "dim-gray", "dodger-blue", "fire-brick", "floral-white", "forest-green", "fuchsia", "gainsboro", "ghost-white", "gold", "goldenrod", "gray", "green", "green-yellow", "honeydew", "hot-pink", "indian-red", "indigo", "ivory", "khaki", "lavender", "lavender-blush", "lawn-green", "lemon-chiffon", "light-blue", "light-coral", "light-cyan", "light-goldenrod-yellow", "light-gray", "light-green", "light-pink", "light-salmon", "light-sea-green", "light-sky-blue", "light-slate-gray", "light-steel-blue", "light-yellow", "lime", "lime-green", "linen", "magenta", "maroon", "medium-aquamarine", "medium-blue", "medium-orchid", "medium-purple", "medium-sea-green", "medium-slate-blue", "medium-spring-green", "medium-turquoise", "medium-violet-red", "midnight-blue", "mint-cream", "misty-rose", "moccasin", "navajo-white", "navy", "old-lace", "olive", "olive-drab", "orange", "orange-red", "orchid", "pale-goldenrod", "pale-green", "pale-turquoise", "pale-violet-red", "papaya-whip", "peachpuff", "peru", "pink", "plum", "powder-blue", "purple", "red", "rosy-brown", "royal-blue", "saddle-brown", "salmon", "sandy-brown", "sea-green", "seashell", "sienna", "silver", "sky-blue", "slate-blue", "slate-gray", "snow", "spring-green", "steel-blue", "tan", "teal", "thistle", "tomato", "turquoise", "violet", "wheat", "white", "white-smoke", "yellow", "yellow-green"}, new string[]{"0-4294967295"} );

        /// <summary>
        /// Records the naming pattern ilbl-{name}, which MakeRn reproduces, and lists FaultDelegate
        /// where InfraIDDef's Meta passes an empty array.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("InfraIfLblDef", "infraIfLblDef", "ilbl-{name}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[]{@"FaultDelegate"}, new string[]{"admin"}, new AciPropertyMeta[]{ DescrMeta, DnMeta, LcOwnMeta, ModTsMeta, NameMeta, OwnerKeyMeta, OwnerTagMeta, RnMeta, StatusMeta, TagMeta } );

        private string childAction;
        private string descr;
        private string lcOwn;
        private string modTs;
        private string name;
        private string ownerKey;
        private string ownerTag;
        private string tag;
        private const UInt32 FLD_MASK0 = 0xF;

        private static Dictionary<String, Int32> propMap;

        /// <summary>
        /// Overwrites dirtyMask0 with 0xF, setting bits 0 to 3 at once and clearing any higher
        /// bits.
        /// </summary>
        public override void MarkDirty() {
            dirtyMask0 = FLD_MASK0;
        }

        public InfraIfLblDef() {
        }

        /// <summary>
        /// The parent is recorded first and then pMo.AddManagedObject adds this object, linking
        /// both sides; a null pMo throws.
        /// </summary>
        public InfraIfLblDef(ManagedObject pMo) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        protected internal string ChildAction {
            get {
                return childAction;
            }
        }

        public string Descr {
            get {
                return descr;
            }
        }

        public string LcOwn {
            get {
                return lcOwn;
            }
        }

        public string ModTs {
            get {
                return modTs;
            }
        }

        /// <summary>
        /// Stays null until a name attribute is loaded; in that state MakeRn yields just ilbl-.
        /// </summary>
        public string Name {
            get {
                return name;
            }
        }

        public string OwnerKey {
            get {
                return ownerKey;
            }
        }

        public string OwnerTag {
            get {
                return ownerTag;
            }
        }

        public string Tag {
            get {
                return tag;
            }
        }
/// <summary>
/// Add an instance of managed object to the list of child 
/// </summary>
	public void AddChild(ManagedObject mo)
		{
			// child holds AciBase items, so mo is cast; a mo that is not an AciBase throws
			// InvalidCastException.
			child.Add((AciBase)mo);
		}
		
		/// <summary>
		/// Passes the fixed element name infraIfLblDef to the overload that does the writing.
		/// </summary>
		public override void WriteXml(System.Xml.XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
		{
			WriteXml(w, "infraIfLblDef", option);
		} 
		
		public override void WriteXml(System.Xml.XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
		{
			// A clean object under Dirty is skipped together with all its children.
			if (option == WriteXmlOption.Dirty && !IsDirty())
			{
				return;
			}

			w.WriteStartElement(localName);
			// Every attribute write needs option All; under any other option only the element, its
			// children and the end tag are written.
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
				w.WriteAttributeString("ownerKey", ownerKey);
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("ownerTag", ownerTag);
			}
			if (option == WriteXmlOption.All)
			{
            // Empty rn with a known dn uses the part after the last slash outside brackets, so dn
            // uni/infra/ilbl-leafA gives ilbl-leafA, the same text MakeRn builds from name leafA.
            var RnStr =  string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn;
				w.WriteAttributeString("rn", RnStr);
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("status", status);
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("tag", tag);
			}

			// Children follow the attributes so they nest inside this element.
			childWriteXml(w, option);
			w.WriteEndElement();
		}
		
		public override void LoadFromXml(System.Xml.XmlReader r, AciHandle Acihandle = null)
		{
			 // Saved before the attribute loop moves the reader, since IsEmptyElement only holds
			 // on the element node.
			 bool isEmpty = r.IsEmptyElement;
			 SetHandle(Acihandle);
			 // One attribute per turn, matched by exact, case-sensitive name; the try lets the
			 // loop continue past an attribute whose handling throws.
			 while (r.MoveToNextAttribute())
			 {
				 try 
				 {
				 switch (r.Name)
				 {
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
				 // Uses whatever dn holds at this point, so the fallback only takes effect when
				 // the dn attribute precedes rn.
				 rn = String.IsNullOrEmpty(r.Value) && !String.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
				 break; 
				 case "status":
				 status = r.Value;
				 break; 
				 case "tag":
				 tag = r.Value;
				 break; 
				default:
				// Attributes this class does not recognize are kept with the first letter
				// capitalized.
				xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
				break;
				}
				}
			 catch
				{
				// This also catches a throw from the default branch's Add; the value is then set
				// through the indexer under the capitalized name.
				xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
				}
				}
			// A self-closing element has no content, so the child loop is skipped.
			if (isEmpty)
			{
			 return;
			}

			// Reads the nodes after the attributes until this element's end tag; each child
			// consumes its own end tag, so the first EndElement here is this element's.
			while(r.Read())
			{
			if (r.NodeType == System.Xml.XmlNodeType.EndElement)
			{
			 return;
			}
			if (r.NodeType != System.Xml.XmlNodeType.Element)
			{
			 continue;
			}
			// ClassFactory maps the element name to a new object, which joins child and then loads
			// its own subtree with the same handle.
			AciBase cCh = ClassFactory.CreateObject(r.Name);
			child.Add(cCh);
			cCh.LoadFromXml(r, Acihandle);
			}
		}

		/// <summary>
		/// Builds the relative name from name: name leaf1 gives ilbl-leaf1, and a null name gives
		/// ilbl- because string.Format writes null as empty.
		/// </summary>
		public override string MakeRn()
		{
			return string.Format("ilbl-{0}"
			, name
			);
		}
		
		/// <summary>
		/// Returns the literal text None, independent of any field.
		/// </summary>
		public string MakePDn()
		{
			return string.Format("None"
			);
		}

	}
}
