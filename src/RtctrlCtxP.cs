/*
 * Models a named object whose relative name is "ctx-" followed by its name, and moves its state to
 * and from one XML element. Each writable property checks its regex attribute through the
 * DataAnnotations validator and then sets a bit in the inherited dirtyMask0. WriteXml reads those
 * bits, so a Dirty write emits only changed attributes, while an All write also emits the
 * read-only ones. LoadFromXml copies attributes straight into fields without validation or dirty
 * bits, keeps unknown or unparsable attributes in xtraProperty, and builds child objects through
 * ClassFactory. Static AciPropertyMeta fields repeat each property's constraints and are gathered
 * into Meta.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Xml;
using System.Text.RegularExpressions;

namespace Calranex.Aci
{
	/// <summary> 
	/// ClassId: rtctrlCtxP
	/// Rn Format: ctx-{@name}
	/// 
	/// context profile. 
	///
	/// </summary>
	public class RtctrlCtxP: ManagedObject
	{
		/// <summary>
		/// Only descr, name and order have validating setters. childAction, lcOwn, modTs, monPolDn
		/// and uid have no setter, so they never set a dirty bit and change only through
		/// LoadFromXml.
		/// </summary>
		private string childAction;
		private string descr;
		private string lcOwn;
		private string modTs;
		private string monPolDn;
		private string name;
		private string order;
		private ushort uid;

		/// <summary>
		/// Each mask is its own bit of the inherited dirtyMask0, above the four low bits. WriteXml
		/// tests those low bits as 0x01 for dn, 0x02 for rn, 0x04 for status and 0x08 for the extra
		/// properties.
		/// </summary>
		private const uint FLD_MASK0_DESCR = 16u;
		private const uint FLD_MASK0_NAME = 32u;
		private const uint FLD_MASK0_ORDER = 64u;

		/// <summary>
		/// 0x0F | 16 | 32 | 64 = 0x7F, which covers every attribute that a Dirty write can emit.
		/// </summary>
		private const uint FLD_MASK0 = 0x0Fu | FLD_MASK0_DESCR | FLD_MASK0_NAME | FLD_MASK0_ORDER;

		/// <summary>
		/// The same two strings are passed again to Meta at the end of the class.
		/// </summary>
		public static string[] AccessPrivilege = { "admin" , "tenant-ext-connectivity-l3" };

		public RtctrlCtxP() { }


/// <summary>
/// Sets the parent link first and then registers this object with the parent. The parameterless
/// constructor does neither.
/// </summary>
public RtctrlCtxP(ManagedObject pMo)
{
 SetParentManagedObject(pMo);
 pMo.AddManagedObject(this);
}


		/// <summary>
		/// Overwrites the mask instead of OR-ing into it, so every bit in 0x7F counts as changed
		/// afterwards.
		/// </summary>
		public override void MarkDirty() { dirtyMask0 = FLD_MASK0; }

		protected internal string ChildAction { get { return childAction; } }
		[System.ComponentModel.DataAnnotations.RegularExpression(@"^[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}$")]
		public string Descr
		{
			get
			{
				return descr;
			}
			set
			{
				// ValidateProperty throws ValidationException when the value breaks the pattern,
				// so neither the field nor its dirty bit changes. Null or empty values pass, since
				// RegularExpressionAttribute treats them as valid.
				System.ComponentModel.DataAnnotations.Validator.ValidateProperty(value, new System.ComponentModel.DataAnnotations.ValidationContext(this, null, null) { MemberName = "Descr" });
				dirtyMask0 |= FLD_MASK0_DESCR; descr = value;
			}
		}

		public string LcOwn { get { return lcOwn; } }

		public string ModTs { get { return modTs; } }

		public string MonPolDn { get { return monPolDn; } }

		/// <summary>
		/// This is the naming property: MakeRn builds the rn from it, so a change here changes the
		/// object's rn.
		/// </summary>
		[System.ComponentModel.DataAnnotations.RegularExpression(@"^[\-\.:_a-zA-Z0-9]{1,64}$")]
		public string Name
		{
			get
			{
				return name;
			}
			set
			{
				System.ComponentModel.DataAnnotations.Validator.ValidateProperty(value, new System.ComponentModel.DataAnnotations.ValidationContext(this, null, null) { MemberName = "Name" });
				dirtyMask0 |= FLD_MASK0_NAME; name = value;
			}
		}
		/// <summary>
		/// Accepts one digit from 0 to 9 or the word defaultValue. For example, "3" passes and "10"
		/// throws. This matches the constant and range listed in OrderMeta.
		/// </summary>
		[System.ComponentModel.DataAnnotations.RegularExpression(@"^([0-9]|defaultValue)$")]
		public string Order
		{
			get
			{
				return order;
			}
			set
			{
				System.ComponentModel.DataAnnotations.Validator.ValidateProperty(value, new System.ComponentModel.DataAnnotations.ValidationContext(this, null, null) { MemberName = "Order" });
				dirtyMask0 |= FLD_MASK0_ORDER; order = value;
			}
		}

		public ushort Uid { get { return uid; } }


                /// <summary>
                /// Only appends to the child list; unlike the parent constructor, it does not set
                /// mo's parent.
                /// </summary>
                public void AddChild(ManagedObject mo) {
                   this.child.Add(mo);
                }

		public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
		{
			// Uses the class id as the element name.
			WriteXml(w, "rtctrlCtxP", option);
		}


        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // When IsDirty reports false, a Dirty write emits nothing for this object, not even
            // its children.
            if (option == WriteXmlOption.Dirty && !this.IsDirty()) return;
            w.WriteStartElement(localName);
            // Attributes without a setter are written only for All. Any other option writes just
            // the fields that can change.
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("childAction", this.childAction);
            }
            // For any option other than Dirty this test is true, so the attribute is written. For
            // Dirty it depends on the field's own bit.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_DESCR) != 0)
            {
                w.WriteAttributeString("descr", this.descr);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x01) != 0)
            {
                w.WriteAttributeString("dn", this.dn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("lcOwn", this.lcOwn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("modTs", this.modTs);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("monPolDn", this.monPolDn);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_NAME) != 0)
            {
                w.WriteAttributeString("name", this.name);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_ORDER) != 0)
            {
                w.WriteAttributeString("order", this.order);
            }
            // When rn is empty, the regex removes everything up to the last slash that sits
            // outside square brackets. Each '[' pushes group d and each ']' pops it, and the
            // conditional rejects a match that ends inside a bracket. So "uni/tn-a/out-[x/y]"
            // gives "out-[x/y]", and a dn with no such slash is kept whole.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x02) != 0)
            {
                // Example: "uni/tn-a/ctx-c1" gives "ctx-c1".
                w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x04) != 0)
            {
                w.WriteAttributeString("status", this.status);
            }
            // Skips the native uid when xtraProperty already holds a "Uid" key, as LoadFromXml's
            // catch leaves after a failed parse. That raw text is then written by the loop below,
            // so uid appears once.
            if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid"))
            {
                w.WriteAttributeString("uid", XmlConvert.ToString(this.uid));
            }
            // Extra properties are emitted with their first letter lowered, reversing the raise
            // applied when LoadFromXml stored them.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x08) != 0)
            {
                foreach (string xtraProp in this.xtraProperty.Keys)
                {
                    w.WriteAttributeString(Utils.FirstCharLower(xtraProp), this.xtraProperty[xtraProp]);
                }
            }
            // Children are written inside this element, with the same option, before the element
            // is closed.
            childWriteXml(w, option);
            w.WriteEndElement();
        }


		public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
		{
			// Must be read before moving onto the attributes, because on an attribute node
			// XmlReader reports IsEmptyElement as false.
			bool isEmptyElement = r.IsEmptyElement;
			SetHandle(Acihandle);

			// Fields are assigned directly rather than through the setters, so loaded values are
			// not validated and set no dirty bits.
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
			      case "order":
				this.order = r.Value;
			        break;
			      case "rn":
                                // Deriving rn from dn works only if the dn attribute came earlier
                                // in the element. Otherwise dn still holds its earlier value.
                                this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
			             break;
			      case "status":
				this.status = r.Value;
			        break;
			      case "uid":
				// XmlConvert.ToUInt16 throws on text that is not a number or is above 65535, for
				// example "70000". The catch then keeps that text as an extra property.
				this.uid = XmlConvert.ToUInt16(r.Value);
			        break;

                              default:
                                // Unknown attributes are kept with their first letter raised, so
                                // WriteXml can echo them back.
                                this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                                break;

                              }
                            }
                             catch
                                {
                              // Assigning through the indexer stores or replaces the value, so a
                              // failed conversion does not stop the load.
                              this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                            }
                           }

			// no child element case.
			if (isEmptyElement) return;

			// Each element met here becomes a child created from its element name. The child's
			// LoadFromXml consumes its own subtree, so the first EndElement reached here is this
			// element's own.
			while (r.Read())
			{
				if (r.NodeType == XmlNodeType.EndElement) return;
				if (r.NodeType != XmlNodeType.Element) continue;

				AciBase aciObj = ClassFactory.CreateObject(r.Name);
				this.child.Add(aciObj);
				aciObj.LoadFromXml(r, Acihandle);
			}
		}
		public override string MakeRn()
		{
			// For example, name "web" gives "ctx-web", and a null name gives "ctx-".
			return string.Format("ctx-{0}",this.name).ToString();
                }

		public string MakePDn()
		{
			// Returns the fixed text "None" whatever the object's state.
			return "None";
                }
		/// <summary>
		/// DescrMeta and NameMeta carry the same patterns as the Descr and Name attributes, without
		/// the ^ and $ anchors.
		/// </summary>
		public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[] {}, new string[] {"0-4294967295"}); 
		public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 0x100, null, new string[] {}, new string[] {"0-4294967295"}); 
		public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[] {"0-4294967295"}); 
		public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] {"0-4294967295"}); 
		public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 0x100, null, new string[] {}, new string[] {"0-4294967295"}); 
		public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, @"[\-\.:_a-zA-Z0-9]{1,64}", new string[] {}, new string[] {"0-4294967295"}); 
		public static readonly AciPropertyMeta OrderMeta = new AciPropertyMeta("Order", "order", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"defaultValue"}, new string[] {"0-9"}); 
		public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 0x100, null, new string[] {}, new string[] {"0-4294967295"}); 
		public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"}); 
		public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"}); 

		/// <summary>
		/// Lists the ten property descriptions in attribute order; its rn format matches MakeRn and
		/// its privilege strings match AccessPrivilege.
		/// </summary>
		public static readonly AciMoMeta Meta = new AciMoMeta("RtctrlCtxP", "rtctrlCtxP", "ctx-{name}", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, new string[]{"FaultCounts", "HealthInst", "RtctrlRsCtxPToSubjP", "RtctrlScope"}, new string[] { "admin", "tenant-ext-connectivity-l3" }, 
new AciPropertyMeta[] { DescrMeta, DnMeta, LcOwnMeta, ModTsMeta, MonPolDnMeta, NameMeta, OrderMeta, RnMeta, StatusMeta, UidMeta}); 
	} // End of RtctrlCtxP class
} // End of namespace
