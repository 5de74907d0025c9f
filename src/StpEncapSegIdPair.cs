/*
 * Three managed-object classes mirror records exchanged as XML, each holding string attributes
 * that are read from an XmlReader and written back to an XmlWriter. LoadFromXml copies known
 * attributes into private fields and parks any others in xtraProperty. It then walks the nested
 * elements, creating each one through ClassFactory and letting it load its own subtree. WriteXml
 * reverses this: it opens an element, emits the attributes in a fixed order, passes the same
 * option to childWriteXml and closes the element. Static AciPropertyMeta and AciMoMeta fields
 * describe each attribute's access kind and allowed pattern or value list, and each class's rn
 * template, which MakeRn follows.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Xml;
using System.Security.Cryptography.X509Certificates;
using System.Security.Cryptography;
using System.Text.RegularExpressions;
namespace Calranex.Aci
{
	/// <summary>
	/// Holds one encap pairing whose naming value is encap; MakeRn wraps it as stppair-[encap], so
	/// an encap of vlan-10 gives stppair-[vlan-10].
	/// </summary>
	public class StpEncapSegIdPair : ManagedObject
	{
		/// <summary>
		/// Fields are filled only by LoadFromXml, apart from encap, which the third constructor can
		/// also set; the properties below have no setters, so callers cannot change these values
		/// directly.
		/// </summary>
		private string childAction;
		
		private string consumer;
		
		private string descr;
		
		private string encap;
		
		private string fabEncap;
		
		private string lcOwn;
		
		private string modTs;
		
		private string name;
		
		private string source;
		
		/// <summary>
		/// MarkDirty copies this mask into dirtyMask0, which sets its four lowest bits at once.
		/// </summary>
		private const uint FLD_MASK0 = 0b1111;
		
		private static Dictionary<string, int> propertyIndex;
		
		/// <summary>
		/// Creates a detached object with every field null; LoadFromXml is the shown way to fill it
		/// afterwards.
		/// </summary>
		public StpEncapSegIdPair() : base()
		{
		}
		
		/// <summary>
		/// Links both ways: the object records pMo as its parent and pMo adds it to its own
		/// children. pMo is dereferenced, so it must not be null.
		/// </summary>
		public StpEncapSegIdPair(ManagedObject pMo) : base()
		{
			SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
		}
		
		/// <summary>
		/// Links to pMo as the previous constructor does, then stores the naming value, so MakeRn
		/// already works; for example, encap vxlan-5001 gives stppair-[vxlan-5001].
		/// </summary>
		public StpEncapSegIdPair(ManagedObject pMo, string encap) : base()
		{
			SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
			this.encap = encap;
		}
		
		/// <summary>
		/// Sets dirtyMask0 to FLD_MASK0 wholesale, which marks the whole object rather than single
		/// fields.
		/// </summary>
		public override void MarkDirty()
		{
			dirtyMask0 = FLD_MASK0;
		}
		
		protected internal string ChildAction
		{
			get
			{
				return childAction;
			}
		}
		
		public string Consumer
		{
			get
			{
				return consumer;
			}
		}
		
		public string Descr
		{
			get
			{
				return descr;
			}
		}
		
		public string Encap
		{
			get
			{
				return encap;
			}
		}
		
		public string FabEncap
		{
			get
			{
				return fabEncap;
			}
		}
		
		public string LcOwn
		{
			get
			{
				return lcOwn;
			}
		}
		
		public string ModTs
		{
			get
			{
				return modTs;
			}
		}
		
		public string Name
		{
			get
			{
				return name;
			}
		}
		
		public string Source
		{
			get
			{
				return source;
			}
		}
		
		/// <summary>
		/// Holds the same role names as the privilege array passed to Meta below.
		/// </summary>
		public static string[] AccessPrivilege = new string[] { "access-connectivity-l2", "admin" };
		
		/// <summary>
		/// ReadOnly attribute: LoadFromXml can fill it, but this class offers no other way to set
		/// it.
		/// </summary>
		public static readonly AciPropertyMeta ConsumerMeta = new AciPropertyMeta("Consumer", "consumer", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[] {  }, new string[] { "0-4294967295" });
		
		public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[] {  }, new string[] { "0-4294967295" });
		
		public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[] {  }, new string[] { "0-4294967295" });
		
		/// <summary>
		/// Naming attribute: its pattern admits unknown, or vlan-, vxlan- or nvgre- followed by a
		/// number with no leading zero, so vlan-10 fits while vlan-0 and vlan-010 do not.
		/// </summary>
		public static readonly AciPropertyMeta EncapMeta = new AciPropertyMeta("Encap", "encap", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, @"(unknown)|(vlan-[1-9][0-9]*)|(vxlan-[1-9][0-9]*)|(nvgre-[1-9][0-9]*)", new string[] {  }, new string[] { "0-4294967295" });
		
		public static readonly AciPropertyMeta FabEncapMeta = new AciPropertyMeta("FabEncap", "fabEncap", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"(unknown)|(vlan-[1-9][0-9]*)|(vxlan-[1-9][0-9]*)|(nvgre-[1-9][0-9]*)", new string[] {  }, new string[] { "0-4294967295" });
		
		public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "implicit", "local", 
			"policy", "replica", "resolveOnBehalf" }, new string[] { "0-4294967295" });
		
		/// <summary>
		/// The pattern describes year-month-day, T, then hours, minutes and seconds, with an
		/// optional three-digit fraction and an optional +hh:mm offset; the value list also admits
		/// never and defaultValue.
		/// </summary>
		public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", 
			"never" }, new string[] { "0-4294967295" });
		
		public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[\-\.:_a-zA-Z0-9]{0,64}", new string[] {  }, new string[] { "0-4294967295" });
		
		public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[] {  }, new string[] { "0-4294967295" });
		
		public static readonly AciPropertyMeta SourceMeta = new AciPropertyMeta("Source", "source", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[] {  }, new string[] { "0-4294967295" });
		
		/// <summary>
		/// Admits up to three comma-separated words from created, modified and deleted, such as
		/// created,modified; every part is optional, so an empty string also fits.
		/// </summary>
		public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {  }, new string[] { "0-4294967295" });
		
		/// <summary>
		/// The rn template stppair-{[Encap]} matches what MakeRn builds, with the encap value in
		/// brackets.
		/// </summary>
		public static readonly AciMoMeta Meta = new AciMoMeta("StpEncapSegIdPair", "stpEncapSegIdPair", @"stppair-{[Encap]}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {  }, new string[] { "access-connectivity-l2", "admin" }, new AciPropertyMeta[] { ConsumerMeta, DescrMeta, DnMeta, EncapMeta, FabEncapMeta, LcOwnMeta, ModTsMeta, 
			NameMeta, RnMeta, SourceMeta, StatusMeta });
		
		/// <summary>
		/// Only appends to the child list; unlike the pMo constructors, it does not set the added
		/// object's parent.
		/// </summary>
		public void AddChild(ManagedObject mo)
		{
			child.Add(mo);
		}
		
		/// <summary>
		/// Uses stpEncapSegIdPair as the element name.
		/// </summary>
		public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
		{
			WriteXml(w, "stpEncapSegIdPair", option);
		}
		
		/// <summary>
		/// With WriteXmlOption.All, every attribute is written. With Dirty, an object that is not
		/// dirty is skipped entirely; otherwise its element is written with no attributes, because
		/// each attribute is guarded by All, and only its children are written inside it.
		/// </summary>
		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
		{
			// Returning before WriteStartElement leaves nothing in the output for this object or
			// for its children.
			if (option == WriteXmlOption.Dirty && !IsDirty())
			{
				return;
			}
			
			w.WriteStartElement(localName);
			
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("childAction", childAction);
			}
			
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("consumer", consumer);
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
				w.WriteAttributeString("encap", encap);
			}
			
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("fabEncap", fabEncap);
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
				// When rn was never set but dn is known, the last dn segment is written instead:
				// for dn encapuni/stppair-[vlan-10], the regex strips encapuni/ and
				// stppair-[vlan-10] is written. The rn field itself stays unchanged.
				w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
			}
			
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("source", source);
			}
			
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("status", status);
			}
			
			// Children are written inside this element, after all its attributes, and receive the
			// same option.
			childWriteXml(w,option);
			
			w.WriteEndElement();
		}
		
		/// <summary>
		/// Expects r on this object's start element. For an empty element it returns with the
		/// reader on the last attribute; otherwise it consumes the nested elements and stops with
		/// the reader on this element's end tag.
		/// </summary>
		public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
		{
			// This must be read before moving to the attributes: once the reader sits on an
			// attribute, IsEmptyElement reports false, and an empty element would then be treated
			// as having content.
			bool isEmpty = r.IsEmptyElement;
			// The handle is stored before any child loads; each child gets the same handle passed
			// explicitly below.
			SetHandle(Acihandle);
			while(r.MoveToNextAttribute())
			{
				try
				{
					// Attributes arrive in document order, which matters for the rn fallback
					// below.
					switch (r.Name)
					{
						case "childAction":
							this.childAction = r.Value;
							break;
						
						case "consumer":
							this.consumer = r.Value;
							break;
						
						case "descr":
							this.descr = r.Value;
							break;
						
						case "dn":
							this.dn = r.Value;
							break;
						
						case "encap":
							this.encap = r.Value;
							break;
						
						case "fabEncap":
							this.fabEncap = r.Value;
							break;
						
						case "lcOwn":
							this.lcOwn = r.Value;
							break;
						
						case "modTs":
							this.modTs = r.Value;
							break;
						
						case "name":
							this.name = r.Value;
							break;
						
						case "rn":
							// The dn fallback works only if dn came earlier in the element; if an
							// empty rn precedes dn, dn is still unset here and rn stays empty.
							this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
							break;
						
						case "source":
							this.source = r.Value;
							break;
						
						case "status":
							this.status = r.Value;
							break;
						
						// Unrecognised attributes are kept under the name returned by
						// Utils.FirstCharUpper, with their raw value.
						default:
							xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
							break;
					}
				}
				catch
				{
					// Any exception raised while an attribute is assigned sends that attribute
					// into xtraProperty as well.
					xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
				}
			}
			
			// An empty element has no content or end tag, so reading on would consume nodes that
			// belong to the parent.
			if (isEmpty)
			{
				return;
			}
			
			// The first Read moves from the last attribute to this element's first content node.
			while (r.Read())
			{
				// The first end tag met here is this element's own, because each child's
				// LoadFromXml consumes its own subtree before the loop continues.
				if (r.NodeType == XmlNodeType.EndElement)
				{
					break;
				}
				
				// Text, whitespace and comment nodes between child elements are skipped.
				if (r.NodeType != XmlNodeType.Element)
				{
					continue;
				}
				
				// The child is added to the list before it loads, so it is present in child even
				// if its own loading throws.
				AciBase childObject = ClassFactory.CreateObject(r.Name);
				child.Add(childObject);
				childObject.LoadFromXml(r, Acihandle);
			}
		}
		
		/// <summary>
		/// A null encap yields stppair-[] here.
		/// </summary>
		public override string MakeRn()
		{
			return string.Format("stppair-[{0}]", encap);
		}
		
		/// <summary>
		/// Returns the fixed path encapuni and reads no field.
		/// </summary>
		public string MakePDn()
		{
			return string.Format("encapuni");
		}
	}
	/// <summary>
	/// Holds state for an entity whose Meta rn is the constant stp; it has no naming field and no
	/// MakeRn override, and MakePDn gives sys.
	/// </summary>
	public class StpEntity : ManagedObject
	{
		private string adminSt;
		
		private string childAction;
		
		private string lcOwn;
		
		private string modTs;
		
		private string name;
		
		private string operErr;
		
		private string operSt;
		
		private const uint FLD_MASK0 = 0b1111;
		
		private static Dictionary<string, int> propertyIndex;
		
		public StpEntity() : base()
		{
		}
		
		/// <summary>
		/// Links the object and pMo both ways, as in the other classes; pMo must not be null.
		/// </summary>
		public StpEntity(ManagedObject pMo) : base()
		{
			SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
		}
		
		/// <summary>
		/// Marks the whole object dirty by setting the four low bits of dirtyMask0.
		/// </summary>
		public override void MarkDirty()
		{
			dirtyMask0 = FLD_MASK0;
		}
		
		public string AdminSt
		{
			get
			{
				return adminSt;
			}
		}
		
		protected internal string ChildAction
		{
			get
			{
				return childAction;
			}
		}
		
		public string LcOwn
		{
			get
			{
				return lcOwn;
			}
		}
		
		public string ModTs
		{
			get
			{
				return modTs;
			}
		}
		
		public string Name
		{
			get
			{
				return name;
			}
		}
		
		public string OperErr
		{
			get
			{
				return operErr;
			}
		}
		
		public string OperSt
		{
			get
			{
				return operSt;
			}
		}
		
		public static string[] AccessPrivilege = new string[] { "access-protocol-l2", "admin", "fabric-protocol-l2", "tenant-ext-protocol-l2", "tenant-protocol-l2" };
		
		/// <summary>
		/// Read-only attribute whose value list is defaultValue, disabled and enabled; only
		/// LoadFromXml sets it.
		/// </summary>
		public static readonly AciPropertyMeta AdminStMeta = new AciPropertyMeta("AdminSt", "adminSt", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "disabled", "enabled" }, new string[] { "0-4294967295" });
		
		public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[] {  }, new string[] { "0-4294967295" });
		
		public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "implicit", "local", 
			"policy", "replica", "resolveOnBehalf" }, new string[] { "0-4294967295" });
		
		public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", 
			"never" }, new string[] { "0-4294967295" });
		
		/// <summary>
		/// Name is CreateOnly here, with bounds 1 and 128, whereas in the other two classes Name is
		/// ReadWrite.
		/// </summary>
		public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.CreateOnly, 1u, 128u, null, new string[] {  }, new string[] { "0-4294967295" });
		
		/// <summary>
		/// Admits up to six comma-separated tokens from the six error words listed, or none at all.
		/// </summary>
		public static readonly AciPropertyMeta OperErrMeta = new AciPropertyMeta("OperErr", "operErr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((sock-err|init-err|mem-err|proto-err|ipc-err|int-err),){0,5}(sock-err|init-err|mem-err|proto-err|ipc-err|int-err){0,1}", new string[] {  }, new string[] { "0-4294967295" });
		
		/// <summary>
		/// The value list adds failed, initializing and unknown to the three values that AdminSt
		/// allows.
		/// </summary>
		public static readonly AciPropertyMeta OperStMeta = new AciPropertyMeta("OperSt", "operSt", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "disabled", "enabled", 
			"failed", "initializing", "unknown" }, new string[] { "0-4294967295" });
		
		public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[] {  }, new string[] { "0-4294967295" });
		
		public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {  }, new string[] { "0-4294967295" });
		
		/// <summary>
		/// The rn template is the constant stp, so every StpEntity has the same relative name under
		/// its parent.
		/// </summary>
		public static readonly AciMoMeta Meta = new AciMoMeta("StpEntity", "stpEntity", "stp", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] { "StpInst" }, new string[] { "access-protocol-l2", "admin", "fabric-protocol-l2", 
			"tenant-ext-protocol-l2", "tenant-protocol-l2" }, new AciPropertyMeta[] { AdminStMeta, DnMeta, LcOwnMeta, ModTsMeta, NameMeta, OperErrMeta, OperStMeta, RnMeta, StatusMeta });
		
		public void AddChild(ManagedObject mo)
		{
			child.Add(mo);
		}
		
		/// <summary>
		/// Uses stpEntity as the element name.
		/// </summary>
		public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
		{
			WriteXml(w, "stpEntity", option);
		}
		
		/// <summary>
		/// Follows the same option rules as the first class: All writes every attribute, while
		/// Dirty writes only a bare element with its children, or nothing if the object is not
		/// dirty.
		/// </summary>
		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
		{
			if (option == WriteXmlOption.Dirty && !IsDirty())
			{
				return;
			}
			
			w.WriteStartElement(localName);
			
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("adminSt", adminSt);
			}
			
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("childAction", childAction);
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
				w.WriteAttributeString("operErr", operErr);
			}
			
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("operSt", operSt);
			}
			
			if (option == WriteXmlOption.All)
			{
				// For a dn of sys/stp, the fallback writes stp, which matches the rn template in
				// Meta.
				w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
			}
			
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("status", status);
			}
			
			childWriteXml(w,option);
			
			w.WriteEndElement();
		}
		
		/// <summary>
		/// Uses the same reading flow as the first class: attributes in document order, then child
		/// elements until this element's end tag.
		/// </summary>
		public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
		{
			bool isEmpty = r.IsEmptyElement;
			SetHandle(Acihandle);
			while(r.MoveToNextAttribute())
			{
				try
				{
					switch (r.Name)
					{
						case "adminSt":
							this.adminSt = r.Value;
							break;
						
						case "childAction":
							this.childAction = r.Value;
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
						
						case "name":
							this.name = r.Value;
							break;
						
						case "operErr":
							this.operErr = r.Value;
							break;
						
						case "operSt":
							this.operSt = r.Value;
							break;
						
						case "rn":
							// This fallback also relies on dn having been read earlier in the same
							// element.
							this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
							break;
						
						case "status":
							this.status = r.Value;
							break;
						
						default:
							xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
							break;
					}
				}
				catch
				{
					xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
				}
			}
			
			if (isEmpty)
			{
				return;
			}
			
			while (r.Read())
			{
				if (r.NodeType == XmlNodeType.EndElement)
				{
					break;
				}
				
				if (r.NodeType != XmlNodeType.Element)
				{
					continue;
				}
				
				// Each nested element name is turned into an object by ClassFactory and then loads
				// its own subtree.
				AciBase childObject = ClassFactory.CreateObject(r.Name);
				child.Add(childObject);
				childObject.LoadFromXml(r, Acihandle);
			}
		}
		
		/// <summary>
		/// Returns the fixed path sys and reads no field.
		/// </summary>
		public string MakePDn()
		{
			return string.Format("sys");
		}
	}
	/// <summary>
	/// Holds an entry named by id; MakeRn gives if-[id], and MakePDn gives the fixed path
	/// sys/stp/inst.
	/// </summary>
	public class StpIf : ManagedObject
	{
		private string adminSt;
		
		private string childAction;
		
		private string ctrl;
		
		private string descr;
		
		private string id;
		
		private string lcOwn;
		
		private string modTs;
		
		private string mode;
		
		private string monPolDn;
		
		private string name;
		
		private const uint FLD_MASK0 = 0b1111;
		
		private static Dictionary<string, int> propertyIndex;
		
		public StpIf() : base()
		{
		}
		
		public StpIf(ManagedObject pMo) : base()
		{
			SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
		}
		
		/// <summary>
		/// Stores id after linking to pMo, so MakeRn works at once; for example, id eth1/5 gives
		/// if-[eth1/5].
		/// </summary>
		public StpIf(ManagedObject pMo, string id) : base()
		{
			SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
			this.id = id;
		}
		
		public override void MarkDirty()
		{
			dirtyMask0 = FLD_MASK0;
		}
		
		public string AdminSt
		{
			get
			{
				return adminSt;
			}
		}
		
		protected internal string ChildAction
		{
			get
			{
				return childAction;
			}
		}
		
		public string Ctrl
		{
			get
			{
				return ctrl;
			}
		}
		
		public string Descr
		{
			get
			{
				return descr;
			}
		}
		
		public string Id
		{
			get
			{
				return id;
			}
		}
		
		public string LcOwn
		{
			get
			{
				return lcOwn;
			}
		}
		
		public string ModTs
		{
			get
			{
				return modTs;
			}
		}
		
		public string Mode
		{
			get
			{
				return mode;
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
		
		public static string[] AccessPrivilege = new string[] { "access-protocol-l2", "admin", "fabric-protocol-l2", "tenant-ext-protocol-l2", "tenant-protocol-l2" };
		
		public static readonly AciPropertyMeta AdminStMeta = new AciPropertyMeta("AdminSt", "adminSt", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "disabled", "enabled" }, new string[] { "0-4294967295" });
		
		/// <summary>
		/// Admits up to four comma-separated flags from defaultValue, unspecified, bpdu-guard and
		/// bpdu-filter, such as bpdu-guard,bpdu-filter.
		/// </summary>
		public static readonly AciPropertyMeta CtrlMeta = new AciPropertyMeta("Ctrl", "ctrl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|bpdu-guard|bpdu-filter),){0,3}(defaultValue|unspecified|bpdu-guard|bpdu-filter){0,1}", new string[] {  }, new string[] { "0-4294967295" });
		
		public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[] {  }, new string[] { "0-4294967295" });
		
		public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[] {  }, new string[] { "0-4294967295" });
		
		/// <summary>
		/// Id is the naming attribute, but unlike encap it has no pattern, only the two bounds 0
		/// and 256.
		/// </summary>
		public static readonly AciPropertyMeta IdMeta = new AciPropertyMeta("Id", "id", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 0u, 256u, null, new string[] {  }, new string[] { "0-4294967295" });
		
		public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "implicit", "local", 
			"policy", "replica", "resolveOnBehalf" }, new string[] { "0-4294967295" });
		
		public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", 
			"never" }, new string[] { "0-4294967295" });
		
		/// <summary>
		/// The value list is defaultValue, edge and network.
		/// </summary>
		public static readonly AciPropertyMeta ModeMeta = new AciPropertyMeta("Mode", "mode", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "edge", "network" }, new string[] { "0-4294967295" });
		
		public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[] {  }, new string[] { "0-4294967295" });
		
		public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, 1u, 128u, null, new string[] {  }, new string[] { "0-4294967295" });
		
		public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[] {  }, new string[] { "0-4294967295" });
		
		public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {  }, new string[] { "0-4294967295" });
		
		/// <summary>
		/// The rn template if-{[Id]} matches what MakeRn builds.
		/// </summary>
		public static readonly AciMoMeta Meta = new AciMoMeta("StpIf", "stpIf", @"if-{[Id]}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] { "L2RsEthIf", "NwRtPathToIf" }, new string[] { "access-protocol-l2", "admin", "fabric-protocol-l2", "tenant-ext-protocol-l2", 
			"tenant-protocol-l2" }, new AciPropertyMeta[] { AdminStMeta, CtrlMeta, DescrMeta, DnMeta, IdMeta, LcOwnMeta, ModTsMeta, ModeMeta, MonPolDnMeta, NameMeta, RnMeta, StatusMeta });
		
		public void AddChild(ManagedObject mo)
		{
			child.Add(mo);
		}
		
		public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
		{
			WriteXml(w, "stpIf", option);
		}
		
		/// <summary>
		/// Follows the same option rules as the other classes: All writes every attribute, while
		/// Dirty writes a bare element or nothing.
		/// </summary>
		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
		{
			if (option == WriteXmlOption.Dirty && !IsDirty())
			{
				return;
			}
			
			w.WriteStartElement(localName);
			
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("adminSt", adminSt);
			}
			
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("childAction", childAction);
			}
			
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("ctrl", ctrl);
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
				w.WriteAttributeString("id", id);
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
				w.WriteAttributeString("mode", mode);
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
				// For dn sys/stp/inst/if-[eth1/5], the regex ignores the slash inside the
				// brackets, strips sys/stp/inst/, and writes if-[eth1/5].
				w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
			}
			
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("status", status);
			}
			
			childWriteXml(w,option);
			
			w.WriteEndElement();
		}
		
		/// <summary>
		/// Reads attributes in document order, then child elements until this element's end tag, as
		/// in the other classes.
		/// </summary>
		public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
		{
			bool isEmpty = r.IsEmptyElement;
			SetHandle(Acihandle);
			while(r.MoveToNextAttribute())
			{
				try
				{
					switch (r.Name)
					{
						case "adminSt":
							this.adminSt = r.Value;
							break;
						
						case "childAction":
							this.childAction = r.Value;
							break;
						
						case "ctrl":
							this.ctrl = r.Value;
							break;
						
						case "descr":
							this.descr = r.Value;
							break;
						
						case "dn":
							this.dn = r.Value;
							break;
						
						case "id":
							this.id = r.Value;
							break;
						
						case "lcOwn":
							this.lcOwn = r.Value;
							break;
						
						case "modTs":
							this.modTs = r.Value;
							break;
						
						case "mode":
							this.mode = r.Value;
							break;
						
						case "monPolDn":
							this.monPolDn = r.Value;
							break;
						
						case "name":
							this.name = r.Value;
							break;
						
						case "rn":
							// An empty rn is filled from the text after the last slash in dn.
							// A slash inside the bracketed id does not count.
							this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
							break;
						
						case "status":
							this.status = r.Value;
							break;
						
						default:
							xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
							break;
					}
				}
				catch
				{
					xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
				}
			}
			
			if (isEmpty)
			{
				return;
			}
			
			while (r.Read())
			{
				if (r.NodeType == XmlNodeType.EndElement)
				{
					break;
				}
				
				if (r.NodeType != XmlNodeType.Element)
				{
					continue;
				}
				
				// Nested elements load the same way here, each receiving the same handle.
				AciBase childObject = ClassFactory.CreateObject(r.Name);
				child.Add(childObject);
				childObject.LoadFromXml(r, Acihandle);
			}
		}
		
		/// <summary>
		/// A null id yields if-[]. Keeping id inside brackets lets the dn regex skip any slash
		/// within it.
		/// </summary>
		public override string MakeRn()
		{
			return string.Format("if-[{0}]", id);
		}
		
		/// <summary>
		/// Returns the fixed path sys/stp/inst and reads no field.
		/// </summary>
		public string MakePDn()
		{
			return string.Format("sys/stp/inst");
		}
	}
}
