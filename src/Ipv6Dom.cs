/*
 * Two IPv6 model objects that carry read-only string properties between XML and memory.
 * LoadFromXml copies known attributes into fields and stores unknown ones in xtraProperty. It then
 * walks the nested elements, building each child through ClassFactory and letting it load itself.
 * WriteXml does the reverse: it writes the start tag, writes the attributes only for
 * WriteXmlOption.All, then writes the children through childWriteXml and closes the tag. The
 * static meta fields list each property's wire name, access type, allowed values and pattern.
 */
namespace Calranex.Aci
{
    using System.Xml;
    using System.Text.RegularExpressions;

    /// <summary>
    /// Named object whose rn is "dom-" plus its name, under the fixed parent dn from MakePDn; its
    /// Meta lists Ipv6If and Ipv6Route as child classes.
    /// </summary>
    public class Ipv6Dom : ManagedObject
	{
		private string childAction;
		private string lcOwn;
		private string modTs;
		private string name;
		/// <summary>
		/// Value that MarkDirty copies into dirtyMask0.
		/// </summary>
		private const uint FLD_MASK0 =  15;

		public Ipv6Dom()
		{
		}

		/// <summary>
		/// Links both ways: records pMo as parent, then adds this object to pMo's list; a null pMo
		/// fails on the AddManagedObject call.
		/// </summary>
		public Ipv6Dom(ManagedObject pMo)
		{
			this.SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
		}

		/// <summary>
		/// Overwrites the whole mask with FLD_MASK0 rather than OR-ing bits into it.
		/// </summary>
		public override void MarkDirty()
		{
			dirtyMask0 = FLD_MASK0;
		}

		/// <summary>
		/// Unlike the other getters, only derived classes and the same assembly can read this one.
		/// </summary>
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

		/// <summary>
		/// Appends straight to the child list and, unlike the parent constructor, does not set the
		/// added object's parent.
		/// </summary>
		public void AddChild(ManagedObject mo)
		{
			this.child.Add((AciBase)mo);
		}

		/// <summary>
		/// Same names as the privilege array given to Meta, but a separate array, so changing one
		/// leaves the other as it was.
		/// </summary>
		public static string[] AccessPrivilege = new string[] { "access-connectivity-l3", "access-protocol-l3", "admin", "fabric-connectivity-l3", "fabric-protocol-l3", "tenant-connectivity-l3", "tenant-ext-connectivity-l3", "tenant-ext-protocol-l3", "tenant-protocol-l3" };
		public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{"0-4294967295"});
		public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[]{"0-4294967295"});
		/// <summary>
		/// Pattern for yyyy-mm-ddThh:mm:ss, with optional .mmm milliseconds and an optional +hh:mm
		/// offset.
		/// </summary>
		public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[]{"defaultValue", "never"}, new string[]{"0-4294967295"});
		/// <summary>
		/// Name is the naming property, the value that MakeRn puts into "dom-{name}".
		/// </summary>
		public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 1, 128, null, new string[]{}, new string[]{"0-4294967295"});
		public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{"0-4294967295"});
		/// <summary>
		/// Accepts a comma list of up to three of created, modified and deleted, for example
		/// "created,modified".
		/// </summary>
		public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[]{}, new string[]{"0-4294967295"});


		public static readonly AciMoMeta Meta = new AciMoMeta("Ipv6Dom", "ipv6Dom", "dom-{name}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[]{"Ipv6If", "Ipv6Route"}, new string[]{"access-connectivity-l3", "access-protocol-l3", "admin", "fabric-connectivity-l3", "fabric-protocol-l3", "tenant-connectivity-l3", "tenant-ext-connectivity-l3", "tenant-ext-protocol-l3", "tenant-protocol-l3"}, new AciPropertyMeta[]{DnMeta, LcOwnMeta, ModTsMeta, NameMeta, RnMeta, StatusMeta});

		/// <summary>
		/// Uses "ipv6Dom" as the element name; the overload below lets a caller choose another.
		/// </summary>
		public override void WriteXml(System.Xml.XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
		{
			this.WriteXml(w, "ipv6Dom", option);
		}

		public override void WriteXml(System.Xml.XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
		{
			// With Dirty on an object that is not dirty, nothing is written at all, not even the
			// children.
			if ((option == WriteXmlOption.Dirty) && (!this.IsDirty()))
			{
				return;
			}
			w.WriteStartElement(localName);
			// Every attribute is gated on All, so a dirty object written with Dirty comes out as a
			// bare element holding only its children.
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("childAction", this.childAction);
			}
			if (option == WriteXmlOption.All)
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
				w.WriteAttributeString("name", this.name);
			}
			if (option == WriteXmlOption.All)
			{
				// An empty rn is rebuilt from dn by cutting the longest prefix that ends in "/"
				// outside square brackets; "sys/ipv6/inst/dom-[a/b]" gives "dom-[a/b]", because
				// the slash inside the brackets is at depth one and cannot end the prefix.
				w.WriteAttributeString("rn", (string.IsNullOrEmpty(this.rn) && (!string.IsNullOrEmpty(this.dn))) ? (Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "")) : this.rn);
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("status", this.status);
			}
			// Children are written with the same option, so each child makes its own dirty check.
			childWriteXml(w, option);

			w.WriteEndElement();
		}

		/// <summary>
		/// Builds rn from the name alone; a null name gives "dom-".
		/// </summary>
		public override string MakeRn()
		{
			return string.Format("dom-{0}", this.name);
		}

		/// <summary>
		/// Fixed parent dn, which matches the Ipv6Entity dn "sys/ipv6" followed by an "inst" level.
		/// </summary>
		public string MakePDn()
		{
			return string.Format("sys/ipv6/inst");
		}

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
			 // Captured before moving to the attributes, because XmlReader reports false for
			 // IsEmptyElement while it sits on an attribute.
			 bool isEmptyElement = r.IsEmptyElement;

			 SetHandle(Acihandle);

			// Attributes are read in document order, and each one overwrites any earlier value in
			// its field.
			while (r.MoveToNextAttribute())
			{
                try
                {
				switch (r.Name)
				{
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
					case "rn": 
						// dn is only available here if the dn attribute came before rn; if not, an
						// empty rn stays empty.
						this.rn = (string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn)) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/","") : r.Value;
						break;
					case "status": 
						this.status = r.Value;
						break;
					// Unknown attributes are kept under their name with the first letter
					// upper-cased, for example "foo" becomes "Foo".
					default:
                        xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
						break;
				}
                }
                catch
                {
                            // If the Add throws, for instance because the key is already there,
                            // the value is written through the indexer instead.
                            xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
			}

			// A self-closing element has no children and no end tag, so reading further would
			// consume the parent's nodes.
			if (isEmptyElement) return;
			while (r.Read())
			{
				 // Each child's LoadFromXml reads up to its own end tag, so the first EndElement
				 // seen here closes this element.
				 if (r.NodeType == XmlNodeType.EndElement) return;
				 if (r.NodeType != XmlNodeType.Element) continue;
				// The child is added to the list before it loads, so it stays in the list even if
				// loading it throws partway.
				AciBase mo = ClassFactory.CreateObject(r.Name);
				this.child.Add(mo);
				mo.LoadFromXml(r, Acihandle);
			}
		}
	}
}
namespace Calranex.Aci
{
    using System.Xml;
    using System.Text.RegularExpressions;

    /// <summary>
    /// Fixed-rn object ("ipv6" in Meta) directly under "sys", with Ipv6Inst as its child class; it
    /// adds admin and operational state to the same load and write scheme as Ipv6Dom.
    /// </summary>
    public class Ipv6Entity : ManagedObject
	{
		private string adminSt;
		private string childAction;
		private string lcOwn;
		private string modTs;
		private string name;
		private string operErr;
		private string operSt;
		/// <summary>
		/// Copied into dirtyMask0 by MarkDirty, the same value Ipv6Dom uses.
		/// </summary>
		private const uint FLD_MASK0 =  15;

		public Ipv6Entity()
		{
		}

		public Ipv6Entity(ManagedObject pMo)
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
			this.child.Add((AciBase)mo);
		}

		/// <summary>
		/// Kept separately from the identical privilege list inside Meta.
		/// </summary>
		public static string[] AccessPrivilege = new string[] { "access-connectivity-l3", "access-protocol-l3", "admin", "fabric-connectivity-l3", "fabric-protocol-l3", "tenant-connectivity-l3", "tenant-ext-connectivity-l3", "tenant-ext-protocol-l3", "tenant-protocol-l3" };
		public static readonly AciPropertyMeta AdminStMeta = new AciPropertyMeta("AdminSt", "adminSt", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"defaultValue", "disabled", "enabled"}, new string[]{"0-4294967295"});
		public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{"0-4294967295"});
		public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[]{"0-4294967295"});
		public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[]{"defaultValue", "never"}, new string[]{"0-4294967295"});
		/// <summary>
		/// Here name is create-only, whereas in Ipv6Dom it is the naming property.
		/// </summary>
		public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.CreateOnly, 1, 128, null, new string[]{}, new string[]{"0-4294967295"});
		/// <summary>
		/// Allows a comma list of up to six error codes taken from the six listed, for example
		/// "sock-err,ipc-err".
		/// </summary>
		public static readonly AciPropertyMeta OperErrMeta = new AciPropertyMeta("OperErr", "operErr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "((sock-err|init-err|mem-err|proto-err|ipc-err|int-err),){0,5}(sock-err|init-err|mem-err|proto-err|ipc-err|int-err){0,1}", new string[]{}, new string[]{"0-4294967295"});
		/// <summary>
		/// The allowed operational states, which LoadFromXml does not check when it stores the
		/// value.
		/// </summary>
		public static readonly AciPropertyMeta OperStMeta = new AciPropertyMeta("OperSt", "operSt", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"defaultValue", "disabled", "enabled", "failed", "initializing", "unknown"}, new string[]{"0-4294967295"});
		public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{"0-4294967295"});
		public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[]{}, new string[]{"0-4294967295"});


		/// <summary>
		/// The class name, the element name, the fixed rn "ipv6", the child class Ipv6Inst, the
		/// privileges and all nine property metas.
		/// </summary>
		public static readonly AciMoMeta Meta = new AciMoMeta("Ipv6Entity", "ipv6Entity", "ipv6", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[]{"Ipv6Inst"}, new string[]{"access-connectivity-l3", "access-protocol-l3", "admin", "fabric-connectivity-l3", "fabric-protocol-l3", "tenant-connectivity-l3", "tenant-ext-connectivity-l3", "tenant-ext-protocol-l3", "tenant-protocol-l3"}, new AciPropertyMeta[]{AdminStMeta, DnMeta, LcOwnMeta, ModTsMeta, NameMeta, OperErrMeta, OperStMeta, RnMeta, StatusMeta});

		public override void WriteXml(System.Xml.XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
		{
			this.WriteXml(w, "ipv6Entity", option);
		}

		/// <summary>
		/// Same gating as in Ipv6Dom: Dirty skips clean objects, and only All writes the nine
		/// attributes.
		/// </summary>
		public override void WriteXml(System.Xml.XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
		{
			if ((option == WriteXmlOption.Dirty) && (!this.IsDirty()))
			{
				return;
			}
			w.WriteStartElement(localName);
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("adminSt", this.adminSt);
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("childAction", this.childAction);
			}
			if (option == WriteXmlOption.All)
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
				w.WriteAttributeString("name", this.name);
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("operErr", this.operErr);
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("operSt", this.operSt);
			}
			if (option == WriteXmlOption.All)
			{
				// Same bracket-aware cut as in Ipv6Dom: a dn of "sys/ipv6" with an empty rn writes
				// "ipv6".
				w.WriteAttributeString("rn", (string.IsNullOrEmpty(this.rn) && (!string.IsNullOrEmpty(this.dn))) ? (Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "")) : this.rn);
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("status", this.status);
			}
			childWriteXml(w, option);

			w.WriteEndElement();
		}

		/// <summary>
		/// Fixed parent dn; with rn "ipv6" the full dn is "sys/ipv6".
		/// </summary>
		public string MakePDn()
		{
			return string.Format("sys");
		}

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
			 // Read before the attribute loop, for the same reason as in Ipv6Dom.
			 bool isEmptyElement = r.IsEmptyElement;

			 SetHandle(Acihandle);

			while (r.MoveToNextAttribute())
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
						// Derives rn only when the dn attribute was read earlier in this loop.
						this.rn = (string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn)) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/","") : r.Value;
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
                            // Fallback that stores the attribute through the indexer when the Add
                            // above throws.
                            xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
			}

			if (isEmptyElement) return;
			// Builds, attaches and recursively loads each child element until this element's end
			// tag is reached.
			while (r.Read())
			{
				 if (r.NodeType == XmlNodeType.EndElement) return;
				 if (r.NodeType != XmlNodeType.Element) continue;
				AciBase mo = ClassFactory.CreateObject(r.Name);
				this.child.Add(mo);
				mo.LoadFromXml(r, Acihandle);
			}
		}
	}
}
