/*
 * Represents one syntheticAnotherTestObj object, named by its numeric id, and moves it to and from
 * XML. The static AciPropertyMeta entries and Meta describe each attribute's type, access and
 * allowed pattern, and the instance fields hold the values. Property setters validate their input
 * and set a bit in the inherited dirtyMask0. WriteXml reads those bits, so with
 * WriteXmlOption.Dirty only changed attributes are emitted. LoadFromXml fills the fields straight
 * from reader attributes without validating them or marking them dirty, keeps unknown or
 * unparsable attributes in xtraProperty, and recurses into child elements built by ClassFactory.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Text.RegularExpressions;
using System.ComponentModel.DataAnnotations;
using System.Web;
using System.Xml.Serialization;

namespace Calranex.Aci {
    /// <summary>
    /// This is SyntheticAnotherTestObj  class.
    /// </summary>
    public class SyntheticAnotherTestObj : ManagedObject {

        private String childAction;
        private String descr;
        private ulong id;
        private String lcOwn;
        private String modTs;
        private String name;
        private ushort uid;
        /// <summary>
        /// Dirty bits owned by this class start at 0x10, because WriteXml uses 0x01, 0x02, 0x04 and
        /// 0x08 for dn, rn, status and the extra properties.
        /// </summary>
        private const uint FLD_MASK0_DESCR = 0x00000010;
        private const uint FLD_MASK0_ID = 0x00000020;
        private const uint FLD_MASK0_NAME = 0x00000040;
        /// <summary>
        /// Holds all seven bits from 0x01 through 0x40 together (1+2+4+8+0x10+0x20+0x40 = 0x7f), so
        /// MarkDirty makes a Dirty write emit every maskable attribute.
        /// </summary>
        private const uint FLD_MASK0 = 0x0000007f;
        public static String[] AccessPrivilege = { "admin" };
        /// <summary>
        /// This pattern has no anchors. The RegularExpression attribute on the Descr property adds
        /// ^ and $, and that attribute is what the setter enforces.
        /// </summary>
        public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr",typeof(string),
            _VersionMeta.Version102j, // introMeta Version
            AciPropertyMeta.AccessType.ReadWrite,
				null,
				null,
            @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", 
        	new string[] {}, new string[] {"0-4294967295"});

    	public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn",typeof(string),
			    _VersionMeta.Version102j, // introMeta Version
		    AciPropertyMeta.AccessType.ReadOnly,
				(uint)0,
				(uint)256,
				null, // regex
			    new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// Id is the Naming property: its value forms the relative name through the
        /// anothertestobj-{id} template in Meta and in MakeRn.
        /// </summary>
        public static readonly AciPropertyMeta IdMeta = new AciPropertyMeta("Id", "id",typeof(ulong),
            _VersionMeta.Version102j, // introMeta Version
            AciPropertyMeta.AccessType.Naming,
				null,
				null,
            null, // regex
        	new string[] {}, new string[] {"0-4294967295"});

    	public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn",typeof(string),
			    _VersionMeta.Version102j, // introMeta Version
		    AciPropertyMeta.AccessType.ReadOnly,
				null,
				null,
		    null, // regex
			    new string[] {"defaultValue","implicit","local","policy","replica","resolveOnBehalf"}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs",typeof(string),
            _VersionMeta.Version102j, // introMeta Version
            AciPropertyMeta.AccessType.ReadOnly,
				null,
				null,
            @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", 
        	new string[] {"defaultValue","never"}, new string[] {"0-4294967295"});

    	public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name",typeof(string),
			    _VersionMeta.Version102j, // introMeta Version
		    AciPropertyMeta.AccessType.ReadWrite,
    				null,
				null,
		    @"[\-\.:_a-zA-Z0-9]{0,16}", 
			    new string[] {}, new string[] {"0-4294967295"});

    	public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn",typeof(string),
			    _VersionMeta.Version102j, // introMeta Version
		    AciPropertyMeta.AccessType.ReadOnly,
				(uint)0,
				(uint)256,
				null, // regex
			    new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status",typeof(string),
            _VersionMeta.Version102j, // introMeta Version
            AciPropertyMeta.AccessType.ReadWrite,
				null,
				null,
            @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", 
        	new string[] {}, new string[] {"0-4294967295"});

    	public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid",typeof(ushort),
			    _VersionMeta.Version102j, // introMeta Version
		    AciPropertyMeta.AccessType.ReadOnly,
				null,
				null,
		    null, // regex
			    new string[] {}, new string[] {"0-4294967295"});


			/// <summary>
			/// Ties the class name, the XML element name and the rn template to the property metas
			/// above. The same name strings appear literally in WriteXml and MakeRn, so a rename
			/// must change all of them.
			/// </summary>
			public static readonly AciMoMeta Meta = new AciMoMeta("SyntheticAnotherTestObj","syntheticAnotherTestObj","anothertestobj-{id}",
				_VersionMeta.Version102j,
				AciMoMeta.AccessType.InputOutput, new String[] {"SyntheticAnotherTestObj"},
		new String[] { "admin" },
		new AciPropertyMeta[] {
			DescrMeta,
			DnMeta,
			IdMeta,
			LcOwnMeta,
			ModTsMeta,
			NameMeta,
			RnMeta,
			StatusMeta,
			UidMeta});

        /// <summary>
        /// Has no setter: childAction is filled only by LoadFromXml and is written back only under
        /// WriteXmlOption.All.
        /// </summary>
        protected internal String ChildAction {
            get {
                return childAction;
            }
        }

        /// <summary>
        /// Allows 0 to 128 characters from the listed set. For example, "web tier #1" passes, while
        /// "a&lt;b" fails because '&lt;' is not in the set. Null and empty values pass, because
        /// RegularExpressionAttribute accepts them.
        /// </summary>
        [RegularExpression(@"^[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}$")]
        public String Descr {
            get {
                return descr;
            }
			// Validation runs before the dirty bit and the field are touched, so a rejected value
			// throws ValidationException and leaves the object unchanged.
			set {
			    Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "Descr"});
				dirtyMask0 |= FLD_MASK0_DESCR; descr = value;
			}
        }

        public ulong Id {
            get {
                return id;
            }
			// No validation is done, so any ulong is accepted, and the new value changes the
			// result of MakeRn.
			set {
	    		dirtyMask0 |= FLD_MASK0_ID; id = value;
			}
        }

        /// <summary>
        /// Read-only here: lcOwn, modTs and uid reach the object only through LoadFromXml.
        /// </summary>
        public String LcOwn {
            get {
                return lcOwn;
            }
        }

        public String ModTs {
            get {
                return modTs;
            }
        }

        [RegularExpression(@"^[\-\.:_a-zA-Z0-9]{0,16}$")]
        public String Name {
            get {
                return name;
            }
			set {
			    Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "Name"});
				dirtyMask0 |= FLD_MASK0_NAME; name = value;
			}
        }

        public ushort Uid {
            get {
                return uid;
            }
        }

        private static Dictionary<string, int> lookupTable;

        public SyntheticAnotherTestObj(){
	
        }
	
        /// <summary>
        /// pMo must not be null, because AddManagedObject is called on it. The object records pMo
        /// as its parent and also registers itself with pMo.
        /// </summary>
        public SyntheticAnotherTestObj(ManagedObject pMo) {
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Appends to the inherited child list without setting the child's parent link, unlike the
        /// constructor that takes a parent.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            this.child.Add(mo);
        }

        /// <summary>
        /// Assigns the mask rather than ORing it in, so every maskable attribute becomes dirty at
        /// once.
        /// </summary>
        public override void MarkDirty(){
            this.dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// Uses this class's own element name and delegates the work to the overload below.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            WriteXml(w, "syntheticAnotherTestObj", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            // Under Dirty, a clean object writes nothing, not even its children, because the child
            // pass sits inside this element.
            if(option == WriteXmlOption.Dirty && !IsDirty())
                return;
            w.WriteStartElement(localName);
            // childAction, lcOwn, modTs and uid have no dirty bits and are written only under All.
            if(option == WriteXmlOption.All) w.WriteAttributeString("childAction", childAction);
            if(option != WriteXmlOption.Dirty || 0 != (dirtyMask0 & FLD_MASK0_DESCR)) w.WriteAttributeString("descr", descr);
            // dn, rn, status and the extra properties use the low bits 0x01, 0x02, 0x04 and 0x08,
            // which this file sets only through MarkDirty.
            if(option != WriteXmlOption.Dirty || 0 != (dirtyMask0 & 0x01)) w.WriteAttributeString("dn", dn);
            // Skipped when xtraProperty has an Id entry, which LoadFromXml creates when id failed
            // to parse. The extra-property loop then writes that raw text instead, so id does not
            // appear twice.
            if((option != WriteXmlOption.Dirty || 0 != (dirtyMask0 & FLD_MASK0_ID)) && !xtraProperty.ContainsKey("Id")) w.WriteAttributeString("id", XmlConvert.ToString(id));
            if(option == WriteXmlOption.All) w.WriteAttributeString("lcOwn", lcOwn);
            if(option == WriteXmlOption.All) w.WriteAttributeString("modTs", modTs);
            if(option != WriteXmlOption.Dirty || 0 != (dirtyMask0 & FLD_MASK0_NAME)) w.WriteAttributeString("name", name);
            // When rn is empty and dn is present, the last dn segment is written. The pattern
            // tracks [ and ] depth with a balancing group and deletes everything up to the last /
            // at depth zero. So "synthuni/anothertestobj-7" gives "anothertestobj-7", and
            // "a/b-[x/y]" gives "b-[x/y]". A dn with no such / is written unchanged.
            if(option != WriteXmlOption.Dirty || 0 != (dirtyMask0 & 0x02)) w.WriteAttributeString("rn", String.IsNullOrEmpty(rn) && !String.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/","") : rn);
            if(option != WriteXmlOption.Dirty || 0 != (dirtyMask0 & 0x04))
            w.WriteAttributeString("status", status);
            // Like id, uid is left out when a failed parse put its raw value into xtraProperty.
            if(option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid")) w.WriteAttributeString("uid", XmlConvert.ToString(uid));
            // All extra attributes share bit 0x08. Their keys are stored with an upper first
            // letter and are turned back with Utils.FirstCharLower.
            if(option != WriteXmlOption.Dirty || 0 != (dirtyMask0 & 0x08)) {
                foreach (string key in xtraProperty.Keys) {
                    w.WriteAttributeString(Utils.FirstCharLower(key), xtraProperty[key]);
                }
            }

            // Children are written before the end tag, so they nest inside this element.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        /// <summary>
        /// Builds the relative name from id; for id 7 the result is "anothertestobj-7".
        /// </summary>
        public override String MakeRn() {
        	return string.Format("anothertestobj-{0}", id.ToString());
        }

        public String MakePDn() {
        	return string.Format("None");
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            // Read before moving to the attributes, because IsEmptyElement is false once the
            // reader sits on an attribute node.
            bool empty = r.IsEmptyElement;
            SetHandle(Acihandle);

            // Values are assigned directly and bypass the setters, so loading neither validates
            // nor marks anything dirty.
            while ( r.MoveToNextAttribute()) {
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
                        // XmlConvert.ToUInt64 throws on text such as "abc" or "-1". The catch
                        // below then keeps the raw text as extra property Id, and id keeps its
                        // previous value.
                        case "id":
                            id = XmlConvert.ToUInt64(r.Value);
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
                        case "rn":
                            // An empty rn attribute is rebuilt from dn with the same pattern
                            // WriteXml uses. This works only if the dn attribute was read earlier
                            // in attribute order.
                            rn = String.IsNullOrEmpty(r.Value) && !String.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "status":
                            status = r.Value;
                            break;
                        case "uid":
                            uid = XmlConvert.ToUInt16(r.Value);
                            break;
                        // Unknown attributes are kept under a name with an upper first letter, so
                        // WriteXml can write them back.
                        default:
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                } catch {
                    // Any exception from the switch lands here, so one bad value never aborts the
                    // load; the raw string is stored under the upper-cased name.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }

            }

            if (!empty) {
                while (r.Read()) {
                    // Each child's LoadFromXml reads through its own end tag, so the first
                    // EndElement seen here closes this element.
                    if (r.NodeType == XmlNodeType.EndElement) return;
                    if (r.NodeType != XmlNodeType.Element) continue;
                    // Non-element nodes such as text are skipped. Each element becomes an object
                    // that ClassFactory picks from its name, and the object is added to the child
                    // list before it loads.
                    AciBase child = ClassFactory.CreateObject(r.Name);
                    this.child.Add(child);
                    child.LoadFromXml(r, Acihandle);
                }
            }
        }
    }
}
