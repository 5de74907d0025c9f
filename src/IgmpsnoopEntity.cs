/*
 * Holds one managed object's attributes as read-only properties. LoadFromXml fills them from an
 * XML element's attributes and recursively builds child objects by element name, and WriteXml
 * writes them back out together with the children. The static metadata records each attribute's
 * XML name, access type and allowed values, and MarkDirty together with IsDirty decides whether a
 * Dirty-only write emits anything.
 */
using System;
using System.Text.RegularExpressions;
using System.Collections.Generic;
using System.Linq;
using System.Xml;

namespace Calranex.Aci{
	// igmpsnoopEntity
	public class IgmpsnoopEntity : ManagedObject
	{
		/// <summary>
		/// Holds the same six privilege strings that are passed to Meta below.
		/// </summary>
		public static string[] AccessPrivilege = { "access-protocol-l2", "access-protocol-l3", "admin", "fabric-protocol-l3", "tenant-ext-protocol-l3", "tenant-protocol-l3" };

		/// <summary>
		/// Each meta's second argument is the XML attribute name that WriteXml and LoadFromXml use.
		/// NameMeta is CreateOnly and StatusMeta is ReadWrite; every other meta here is ReadOnly.
		/// </summary>
		public new static readonly AciPropertyMeta AdminStMeta = new AciPropertyMeta("AdminSt", "adminSt", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "disabled", "enabled" }, new string[] { "0-4294967295" });
		public new static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });
		public new static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new string[] { "0-4294967295" });
		public new static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never" }, new string[] { "0-4294967295" });
		public new static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });
		public new static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.CreateOnly, 1, 128, null, new string[] {  }, new string[] { "0-4294967295" });
		public new static readonly AciPropertyMeta OperErrMeta = new AciPropertyMeta("OperErr", "operErr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((sock-err|init-err|mem-err|proto-err|ipc-err|int-err),){0,5}(sock-err|init-err|mem-err|proto-err|ipc-err|int-err){0,1}", new string[] {  }, new string[] { "0-4294967295" });
		public new static readonly AciPropertyMeta OperStMeta = new AciPropertyMeta("OperSt", "operSt", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "disabled", "enabled", "failed", "initializing", "unknown" }, new string[] { "0-4294967295" });
		public new static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });
		public new static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {  }, new string[] { "0-4294967295" });
		/// <summary>
		/// Lists the names of the three allowed child classes and bundles all ten property metas
		/// declared above.
		/// </summary>
		public new static readonly AciMoMeta Meta = new AciMoMeta("IgmpsnoopEntity", "igmpsnoopEntity", "igmpsnoop", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] { "FaultCounts", "HealthInst", "IgmpsnoopInst" }, new string[] { "access-protocol-l2", "access-protocol-l3", "admin", "fabric-protocol-l3", "tenant-ext-protocol-l3", "tenant-protocol-l3" }, new AciPropertyMeta[] { AdminStMeta, DnMeta, LcOwnMeta, ModTsMeta, MonPolDnMeta, NameMeta, OperErrMeta, OperStMeta, RnMeta, StatusMeta });

		/// <summary>
		/// Ignores both arguments and returns the object's current Dn unchanged.
		/// </summary>
		public string getDnFromParent(string parentDn, Dictionary<string, string> p_mit)
		{
			return(Dn);
		}

		private string adminSt;
		private string childAction;
		private string lcOwn;
		private string modTs;
		private string monPolDn;
		private string name;
		private string operErr;
		private string operSt;
		/// <summary>
		/// 0x0f is binary 1111, so MarkDirty sets the low four bits of the first dirty mask.
		/// </summary>
		private new const UInt32 FLD_MASK0 = 0x0fu;

		private static Dictionary<string, int> propertyIndex = new Dictionary<string, int>(){};

		public IgmpsnoopEntity()
		{

		}

		/// <summary>
		/// Links both directions: the parent is recorded first, then this object registers itself
		/// in the parent's children.
		/// </summary>
		public IgmpsnoopEntity(ManagedObject pMo)
		{
			this.SetParentManagedObject(pMo);

			pMo.AddManagedObject(this);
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

		public void AddChild(ManagedObject mo)
		{
			child.Add(mo);
		}

		public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
		{
			WriteXml(w, "igmpsnoopEntity", option);
		}

		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
		{
			// With the Dirty option, an object that is not dirty writes nothing at all, not even
			// an empty element. A dirty object still gets no attributes, because every attribute
			// write below requires All.
			if (option == WriteXmlOption.Dirty && !IsDirty()) { return; }

			w.WriteStartElement(localName);

			if (WriteXmlOption.All == option)
			{
				w.WriteAttributeString("adminSt", adminSt);
			}
			if (WriteXmlOption.All == option)
			{
				w.WriteAttributeString("childAction", childAction);
			}
			if (WriteXmlOption.All == option)
			{
				w.WriteAttributeString("dn", dn);
			}
			if (WriteXmlOption.All == option)
			{
				w.WriteAttributeString("lcOwn", lcOwn);
			}
			if (WriteXmlOption.All == option)
			{
				w.WriteAttributeString("modTs", modTs);
			}
			if (WriteXmlOption.All == option)
			{
				w.WriteAttributeString("monPolDn", monPolDn);
			}
			if (WriteXmlOption.All == option)
			{
				w.WriteAttributeString("name", name);
			}
			if (WriteXmlOption.All == option)
			{
				w.WriteAttributeString("operErr", operErr);
			}
			if (WriteXmlOption.All == option)
			{
				w.WriteAttributeString("operSt", operSt);
			}
			if (WriteXmlOption.All == option)
			{
				// When rn is empty but dn is set, the regex removes everything up to the last '/'
				// that sits outside square brackets. For example, "sys/igmpsnoop" becomes
				// "igmpsnoop", and "a/b-[x/y]" becomes "b-[x/y]", because the slash inside the
				// brackets is kept.
				w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
			}
			if (WriteXmlOption.All == option)
			{
				w.WriteAttributeString("status", status);
			}
			// Children are written after this element's attributes and before its end tag, so they
			// nest inside it.
			childWriteXml(w, option);
			w.WriteEndElement();
		}

		public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
		{
			// This is read before moving through the attributes, because on an attribute node
			// IsEmptyElement no longer describes the element.
			Boolean fromRsp = r.IsEmptyElement;
			this.SetHandle(Acihandle);
			while (r.MoveToNextAttribute())
			{
				try
				{
					switch (r.Name)
					{
						case "adminSt":
							adminSt = r.Value;
							break;
						case "childAction":
							childAction = r.Value;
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
						case "operErr":
							operErr = r.Value;
							break;
						case "operSt":
							operSt = r.Value;
							break;
						case "rn":
							// dn is only available here if the dn attribute came earlier in the
							// element. Otherwise dn is still unset and an empty rn is stored as
							// is.
							rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
							break;
						case "status":
							status = r.Value;
							break;
						default:
							// Unknown attributes are kept under their name with the first letter
							// upper-cased. If the same key appears again, Add throws, and the
							// catch below overwrites the entry, so the last value wins.
							xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
							break;
					}
				}
				catch (Exception)
				{
					xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
				}
			}
			// An empty element has no children and no end tag, so reading further would consume
			// the parent's content.
			if (fromRsp) { return; }
			// Each child's LoadFromXml consumes its own end tag, so the first EndElement seen here
			// closes this element. Text and whitespace nodes are skipped.
			while (r.Read())
			{
				if (r.NodeType == XmlNodeType.EndElement) { break; }
				if (r.NodeType != XmlNodeType.Element) { continue; }
				// The element name picks the class to create. The child is added before it loads,
				// so it stays in the list even if loading throws.
				AciBase child_item = (AciBase)ClassFactory.CreateObject(r.Name);
				child.Add(child_item);
				child_item.LoadFromXml(r, Acihandle);
			}
		}

		// utility method
		public string MakePDn()
		{
			// Always returns the fixed string "sys", whatever the object's state.
			return String.Format("sys");
		}
	}
}
