/*
 * Models one read-only object that is filled from an XML element and written back as an
 * "isisIfLvl" element, named as "lvl-" plus its type. It follows the same path as IsisIf.
 * LoadFromXml copies attributes into fields, sends unknown ones to xtraProperty and recurses into
 * child elements. WriteXml emits attributes only under the All option and then the children. Every
 * property here is kept as text, so no known attribute can fail to parse, and the naming value
 * type is set only by loading.
 */
using System;
using System.Xml;
using System.Text.RegularExpressions;
using System.ComponentModel.DataAnnotations;
using System.Web;

namespace Calranex.Aci
{
public class IsisIfLvl : ManagedObject
{
		/// <summary>
		/// Value that MarkDirty copies into dirtyMask0; nothing else in this class reads it.
		/// </summary>
		private const uint FLD_MASK0 = 15;
		public static String[] AccessPrivilege = { "access-protocol-l3", "admin", "fabric-protocol-l3", "tenant-ext-protocol-l3", "tenant-protocol-l3" };
		/// <summary>
		/// Each field is a string written only by LoadFromXml and exposed through a getter with no
		/// setter. No constructor sets type, so an object built from a parent has type null until
		/// it is loaded.
		/// </summary>
		private String childAction;
		private String csnpIntvl;
		private String helloIntvl;
		private String helloMult;
		private String lcOwn;
		private String modTs;
		private String monPolDn;
		private String name;
		private String nextCsnpTs;
		private String priority;
		private String protoError;
		private String type;

        public IsisIfLvl()
        {
        }

		/// <summary>
		/// pMo must be non-null, because AddManagedObject is called on it. MakeRn then yields just
		/// "lvl-" until type is loaded.
		/// </summary>
		public IsisIfLvl(ManagedObject pMo)
		{
			SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
		}

		public override void MarkDirty()
		{
            // This assigns rather than ORs, so any earlier bits in dirtyMask0 are replaced by
            // FLD_MASK0.
            dirtyMask0 = FLD_MASK0;
		}

		protected internal String ChildAction
		{
			get
			{
				return childAction;
			}
		}

		public String CsnpIntvl
		{
			get
			{
				return csnpIntvl;
			}		
		}

		public String HelloIntvl
		{
			get
			{
				return helloIntvl;
			}		
		}

		public String HelloMult
		{
			get
			{
				return helloMult;
			}		
		}

		public String LcOwn
		{
			get
			{
				return lcOwn;
			}		
		}

		public String ModTs
		{
			get
			{
				return modTs;
			}		
		}

		public String MonPolDn
		{
			get
			{
				return monPolDn;
			}		
		}

		public String Name
		{
			get
			{
				return name;
			}		
		}

		public String NextCsnpTs
		{
			get
			{
				return nextCsnpTs;
			}		
		}

		public String Priority
		{
			get
			{
				return priority;
			}		
		}

		public String ProtoError
		{
			get
			{
				return protoError;
			}		
		}

		public String Type
		{
			get
			{
				return type;
			}		
		}

		public void AddChild(ManagedObject mo)
		{
			// Appends to child without calling SetParentManagedObject on mo, unlike the parent
			// constructor.
			child.Add(mo);
		}

         public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "isisIfLvl", option);
        }

		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
		{
			// Under Dirty, the element and its children are skipped entirely unless IsDirty
			// reports a change.
			if (option == WriteXmlOption.Dirty && !IsDirty())
			{
				return;
			}

			w.WriteStartElement(localName);

			// Each attribute is gated on All, so other options that pass the check above write
			// only the element wrapper and its children.
			if (option == WriteXmlOption.All)
			{	
				w.WriteAttributeString("childAction", childAction);
			}
			if (option == WriteXmlOption.All)
			{	
				w.WriteAttributeString("csnpIntvl", csnpIntvl);
			}
			if (option == WriteXmlOption.All)
			{	
				w.WriteAttributeString("dn", dn);
			}
			if (option == WriteXmlOption.All)
			{	
				w.WriteAttributeString("helloIntvl", helloIntvl);
			}
			if (option == WriteXmlOption.All)
			{	
				w.WriteAttributeString("helloMult", helloMult);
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
				w.WriteAttributeString("monPolDn", monPolDn);
			}
			if (option == WriteXmlOption.All)
			{	
				w.WriteAttributeString("name", name);
			}
			if (option == WriteXmlOption.All)
			{	
				w.WriteAttributeString("nextCsnpTs", nextCsnpTs);
			}
			if (option == WriteXmlOption.All)
			{	
				w.WriteAttributeString("priority", priority);
			}
			if (option == WriteXmlOption.All)
			{	
				w.WriteAttributeString("protoError", protoError);
			}
			if (option == WriteXmlOption.All)
			{	
				// An empty rn falls back to dn minus everything up to its last "/" outside square
				// brackets. For dn "a/if-[eth1/49]/lvl-l1", the "/" inside the brackets is skipped
				// and the result is "lvl-l1".
				w.WriteAttributeString("rn", String.IsNullOrEmpty(rn) && !String.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
			}
			if (option == WriteXmlOption.All)
			{	
				w.WriteAttributeString("status", status);
			}
			if (option == WriteXmlOption.All)
			{	
				w.WriteAttributeString("type", type);
			}

			childWriteXml(w, option);

			w.WriteEndElement();
		}

		public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
		{
			// This is captured before moving onto attributes, because IsEmptyElement stops
			// describing the element once the reader is on an attribute.
			bool isRendered = r.IsEmptyElement;
			SetHandle(Acihandle);
			// Attributes arrive in document order, so rn can fall back to dn only if dn came
			// earlier in the element.
			while (r.MoveToNextAttribute())
			{
				try {
				switch (r.Name)
				{
                   	case "childAction":
						childAction = r.Value;
						break;
                   	case "csnpIntvl":
						csnpIntvl = r.Value;
						break;
                   	case "dn":
						dn = r.Value;
						break;
                   	case "helloIntvl":
						helloIntvl = r.Value;
						break;
                   	case "helloMult":
						helloMult = r.Value;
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
                   	case "nextCsnpTs":
						nextCsnpTs = r.Value;
						break;
                   	case "priority":
						priority = r.Value;
						break;
                   	case "protoError":
						protoError = r.Value;
						break;
                   	case "rn":
						// Mirrors the fallback in WriteXml. When rn is empty and dn is not yet
						// read, rn is stored as the empty string.
						rn = String.IsNullOrEmpty(r.Value) && !String.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
						break;
                   	case "status":
						status = r.Value;
						break;
                   	case "type":
						type = r.Value;
						break;
					default:
						// Two unknown names that differ only in their first letter, such as "foo"
						// and "Foo", map to the same key "Foo".
						xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
						break;
				}
				} catch (Exception e) {
					// The known cases do no parsing, so this mainly catches failures from the
					// default branch, such as Add on a key already present. The indexer then
					// overwrites the stored text.
					xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
				}
			}
			// A self-closing element has no children or end tag to read, so the reader is left for
			// the caller.
			if (isRendered) {
				return;
			}
			// Non-element nodes are skipped. Each child reads through its own end tag, so the
			// first EndElement seen here closes this element.
			while (r.Read())
			{
				// end tag 
				if (r.NodeType == XmlNodeType.EndElement)
				{
					break;
				}

				// start tag 
				if (r.NodeType != XmlNodeType.Element)
				{
					continue;
				}
				// The element name picks the child type, and the child joins the list before it
				// loads its own attributes and subtree.
				AciBase aciBase = (AciBase) ClassFactory.CreateObject(r.Name);
				child.Add(aciBase);
				aciBase.LoadFromXml(r, Acihandle);
			}
		}

		public override string MakeRn()
		{
			// Unlike IsisIf, no brackets wrap the value, so type "l1" gives "lvl-l1"; the TypeMeta
			// keywords are defaultValue, l1 and l2.
			return string.Format("{0}-{1}", "lvl", type);
		}


		public string MakePDn()
		{
            // string.Format with no placeholders returns its text as is, so this gives "None"
            // whatever the object holds.
            return string.Format("None");
		}

    	/// <summary>
    	/// Each interval is kept as a string. The meta records the defaultValue keyword and the
    	/// range 1-65535; HelloIntvlMeta records the same pair.
    	/// </summary>
    	public static readonly AciPropertyMeta CsnpIntvlMeta = new AciPropertyMeta("CsnpIntvl", "csnpIntvl", typeof(String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new String[] { "defaultValue"}, new String[] { "1-65535" } );
    	public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new String[] {  }, new String[] { "0-4294967295" } );
    	public static readonly AciPropertyMeta HelloIntvlMeta = new AciPropertyMeta("HelloIntvl", "helloIntvl", typeof(String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new String[] { "defaultValue"}, new String[] { "1-65535" } );
    	/// <summary>
    	/// Records a range of 3-1000 for the hello multiplier, and PriorityMeta below records
    	/// 0-127, each next to defaultValue.
    	/// </summary>
    	public static readonly AciPropertyMeta HelloMultMeta = new AciPropertyMeta("HelloMult", "helloMult", typeof(String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new String[] { "defaultValue"}, new String[] { "3-1000" } );
    	public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new String[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new String[] { "0-4294967295" } );
    	public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new String[] { "defaultValue", "never" }, new String[] { "0-4294967295" } );
    	public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new String[] {  }, new String[] { "0-4294967295" } );
    	public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, 1, 128, null, new String[] {  }, new String[] { "0-4294967295" } );
    	public static readonly AciPropertyMeta NextCsnpTsMeta = new AciPropertyMeta("NextCsnpTs", "nextCsnpTs", typeof(String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new String[] {  }, new String[] { "0-4294967295" } );
    	public static readonly AciPropertyMeta PriorityMeta = new AciPropertyMeta("Priority", "priority", typeof(String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new String[] { "defaultValue"}, new String[] { "0-127" } );
    	public static readonly AciPropertyMeta ProtoErrorMeta = new AciPropertyMeta("ProtoError", "protoError", typeof(String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new String[] { "defaultValue", "false", "no", "true", "yes" }, new String[] { "0-4294967295" } );
    	public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new String[] {  }, new String[] { "0-4294967295" } );
    	public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new String[] {  }, new String[] { "0-4294967295" } );
    	/// <summary>
    	/// The only Naming property: its value fills the "{type}" slot of the template in Meta,
    	/// just as MakeRn appends it after "lvl-".
    	/// </summary>
    	public static readonly AciPropertyMeta TypeMeta = new AciPropertyMeta("Type", "type", typeof(String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new String[] { "defaultValue", "l1", "l2" }, new String[] { "0-4294967295" } );

		/// <summary>
		/// Collects the XML name, the "lvl-{type}" template, the three child class names, the same
		/// privileges as AccessPrivilege and the property metas. childAction is read and written
		/// but has no meta entry.
		/// </summary>
		public static readonly AciMoMeta Meta = new AciMoMeta("IsisIfLvl", "isisIfLvl", "lvl-{type}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new String[] {"FaultCounts", "FaultInst", "HealthInst" }, new String[] { "access-protocol-l3", "admin", "fabric-protocol-l3", "tenant-ext-protocol-l3", "tenant-protocol-l3" }, new AciPropertyMeta[] { CsnpIntvlMeta, DnMeta, HelloIntvlMeta, HelloMultMeta, LcOwnMeta, ModTsMeta, MonPolDnMeta, NameMeta, NextCsnpTsMeta, PriorityMeta, ProtoErrorMeta, RnMeta, StatusMeta, TypeMeta });
	}
}
