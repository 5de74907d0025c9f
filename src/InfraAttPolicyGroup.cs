/*
 * Holds one policy-group object as plain fields and moves it to and from the attributes of an
 * infraAttPolicyGroup XML element. LoadFromXml fills the fields from attributes and keeps unknown
 * or unparsable ones in xtraProperty. It then creates and loads each child element recursively
 * through ClassFactory. WriteXml emits either every attribute or, in Dirty mode, only those whose
 * bit is set in dirtyMask0; the Descr and Name setters and MarkDirty raise those bits. The static
 * meta fields describe each property's XML name, access and pattern.
 */
using System;
using System.Xml;
using System.Xml.Serialization;
using System.Text.RegularExpressions;
using System.ComponentModel.DataAnnotations;
using System.Runtime.CompilerServices;
using Microsoft.CSharp.RuntimeBinder;

namespace Calranex.Aci
{
	public class InfraAttPolicyGroup : ManagedObject
	{
		private string childAction;
		private string descr;
		private string lcOwn;
		private string modTs;
		private string monPolDn;
		private string name;
		/// <summary>
		/// Stored as ushort, so a loaded uid above 65535 makes XmlConvert.ToUInt16 throw, and the
		/// value lands in xtraProperty instead.
		/// </summary>
		private ushort uid;
		/// <summary>
		/// Dirty bits: 16 marks descr and 32 marks name. WriteXml tests 1 for dn, 2 for rn, 4 for
		/// status and 8 for extra properties, so 63 covers all six.
		/// </summary>
		private const uint FLD_MASK0_DESCR = 16u;
		private const uint FLD_MASK0_NAME = 32u;
		private const uint FLD_MASK0 = 63u;
		public InfraAttPolicyGroup()
		{
		}

      	/// <summary>
      	/// Links this object to pMo, then adds it to pMo's managed objects; pMo must be non-null.
      	/// </summary>
      	public InfraAttPolicyGroup(ManagedObject pMo) 
		{
         	this.SetParentManagedObject(pMo);
         	pMo.AddManagedObject(this);
      	}
      	/// <summary>
      	/// Replaces the mask with all six bits, so the next Dirty-mode write emits descr, dn, name,
      	/// rn, status and the extra properties.
      	/// </summary>
      	public override void MarkDirty()
      	{
            this.dirtyMask0=FLD_MASK0;
      	}
		protected internal string ChildAction
		{
			get { return childAction; }
		}

		[RegularExpression(@"^[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}$")]
		public string Descr
		{
			get { return descr; }
			set 
            { 
                // Validation runs before the mask and field change. A value failing the pattern
                // throws ValidationException and leaves both untouched; for example, a
                // 129-character description is rejected.
                Validator.ValidateProperty(value,new ValidationContext(this,null,null) {MemberName="Descr"});
            	this.dirtyMask0 |= FLD_MASK0_DESCR; 
				descr = value;
            }
		}

		public string LcOwn
		{
			get { return lcOwn; }
		}

		public string ModTs
		{
			get { return modTs; }
		}

		public string MonPolDn
		{
			get { return monPolDn; }
		}
  		/// <summary>
  		/// The count starts at 0, so the empty string passes.
  		/// </summary>
  		[RegularExpression(@"^[\-\.:_a-zA-Z0-9]{0,64}$")]
		public string Name
		{
			get { return name; }
			set 
            { 
                Validator.ValidateProperty(value,new ValidationContext(this,null,null) {MemberName="Name"});
            	this.dirtyMask0 |= FLD_MASK0_NAME; 
				name = value;
            }
		}

		public ushort Uid
		{
			get { return uid; }
		}

		public void AddChild(ManagedObject mo)
		{
			this.child.Add(mo);
		}

      	public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
      	{
            WriteXml(w, "infraAttPolicyGroup", option);
      	}

      	public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
      	{
            // In Dirty mode a clean object writes nothing at all, neither an empty element nor its
            // children.
            if ((option == WriteXmlOption.Dirty) && !IsDirty()) return;
         	w.WriteStartElement(localName);
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("childAction", this.childAction);
			}
			// Each "option != Dirty" test below writes the attribute in every other mode. In Dirty
			// mode it writes only when that attribute's bit is set.
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_DESCR) != 0)
			{
				w.WriteAttributeString("descr", this.descr);
			}
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & 1u) != 0)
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
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & 2u) != 0)
			{
				// When rn is empty but dn is known, rn is derived by deleting everything up to the
				// last slash outside square brackets. For example, "uni/infra/attpolgrp" gives
				// "attpolgrp", and "a/phys-[eth1/1]" gives "phys-[eth1/1]", because the balancing
				// group d rejects a slash inside brackets.
				w.WriteAttributeString("rn", String.IsNullOrEmpty(rn) && !String.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
			}
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & 4u) != 0)
			{
				w.WriteAttributeString("status", this.status);
			}
			// Skipped when xtraProperty holds "Uid", which happens when a loaded uid failed to
			// parse. The loop below then writes the raw text as "uid", so the attribute is not
			// written twice.
			if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid"))
			{
				w.WriteAttributeString("uid", XmlConvert.ToString(this.uid));
			}
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & 8u) != 0)
			{
				foreach (string propName in xtraProperty.Keys) 
				{
					w.WriteAttributeString(Utils.FirstCharLower(propName), xtraProperty[propName]);
				}
			}
			// Children are written with the same option, inside this element and before its end
			// tag.
			childWriteXml(w, option);
			w.WriteEndElement();
      	}
      
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
      	{
			// Captured before moving onto attributes, because IsEmptyElement is false once the
			// reader sits on an attribute node.
			bool isEmpty = r.IsEmptyElement;
			SetHandle(Acihandle);
         	while (r.MoveToNextAttribute())
         	{	
               try {
                  switch (r.Name) {
         			case "childAction" :
            			this.childAction = r.Value;
            			break;
         			case "descr" :
            			this.descr = r.Value;
            			break;
         			case "dn" :
            			this.dn = r.Value;
            			break;
         			case "lcOwn" :
            			this.lcOwn = r.Value;
            			break;
         			case "modTs" :
            			this.modTs = r.Value;
            			break;
         			case "monPolDn" :
            			this.monPolDn = r.Value;
            			break;
         			case "name" :
            			this.name = r.Value;
            			break;
         			case "rn" :
						// Depends on attribute order: rn is derived from dn only if the dn
						// attribute came earlier; otherwise the empty value is kept.
						this.rn = String.IsNullOrEmpty(r.Value) && !String.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
            			break;
         			case "status" :
            			this.status = r.Value;
            			break;
         			case "uid" :
            			this.uid = XmlConvert.ToUInt16(r.Value);
            			break;
         			default :
            			// Unknown attributes are kept under a name with its first letter
            			// capitalized, which WriteXml lowers again when writing.
            			this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
            			break;
                  }
               } catch {
                 // Any failure in the switch stores the raw string under the capitalized name
                 // through the indexer instead of losing it. Examples are a non-numeric uid or a
                 // failing Add.
                 this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
               }
         	}
			if (isEmpty) return;
         	// Reads until this element's end tag. Each child's LoadFromXml consumes its own
         	// subtree, so the next EndElement seen here closes this element.
         	while (r.Read())
         	{
				if (r.NodeType == XmlNodeType.EndElement)
					return;

				if (r.NodeType != XmlNodeType.Element)
					continue;
               // The factory result is converted to AciBase at runtime through dynamic. The child
               // is attached before its own attributes and children are loaded.
               AciBase child = (dynamic)ClassFactory.CreateObject(r.Name);
				this.child.Add(child);
            	child.LoadFromXml(r, Acihandle);
         	}
      	}

		public string MakePDn()
		{
      		// Always returns the literal text "None".
      		return string.Format("None");
		}

		public static string[] AccessPrivilege = {"access-connectivity-l1", "access-connectivity-l2", "admin"};
		public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j,  AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j,  AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j,  AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j,  AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j,  AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j,  AciPropertyMeta.AccessType.ReadWrite, null, null, @"[\-\.:_a-zA-Z0-9]{0,64}", new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j,  AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j,  AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid", typeof(ushort), _VersionMeta.Version102j,  AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

		/// <summary>
		/// Class metadata: fixed rn "attpolgrp", input-output access, five related class names, the
		/// required privileges and the property descriptors above.
		/// </summary>
		public static readonly AciMoMeta Meta = new AciMoMeta("InfraAttPolicyGroup", "infraAttPolicyGroup", "attpolgrp", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, new string[] {"FaultCounts", "HealthInst", "InfraRsOverrideCdpIfPol", "InfraRsOverrideLacpPol", "InfraRsOverrideLldpIfPol"}, new string[] {"access-connectivity-l1", "access-connectivity-l2", "admin"}, new AciPropertyMeta[] {DescrMeta, DnMeta, LcOwnMeta, ModTsMeta, MonPolDnMeta, NameMeta, RnMeta, StatusMeta, UidMeta});
	}
}
