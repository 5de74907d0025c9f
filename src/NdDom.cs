/*
 * Three ManagedObject subclasses mirror the XML elements ndDom, ndEntity and ndIf. Each keeps its
 * attributes as private strings, exposes them through get-only properties, and carries static
 * AciPropertyMeta and AciMoMeta descriptions. LoadFromXml fills the fields from a reader's
 * attributes, keeps unknown names in xtraProperty, then builds each nested element through
 * ClassFactory and recurses into it with the same handle. WriteXml goes the other way: it emits
 * the element, writes its attributes only under WriteXmlOption.All, then writes the children
 * through childWriteXml. When rn is missing it is derived from dn by dropping everything up to the
 * last slash outside square brackets, so a bracketed id such as the one NdIf.MakeRn produces stays
 * whole.
 */
using System.Xml;
using System.Linq;
using System.Text.RegularExpressions;
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Resources;

namespace Calranex.Aci {
    public class NdDom : ManagedObject
    {
        /// <summary>
        /// The parameterless constructor leaves every private field null until LoadFromXml assigns
        /// it.
        /// </summary>
        public NdDom():  base()	
        {
        }

        /// <summary>
        /// The link is set in both directions: the parent is recorded first, then this object
        /// registers itself with pMo. A null pMo fails no later than the AddManagedObject call,
        /// because that call dereferences it.
        /// </summary>
        public NdDom(ManagedObject pMo) : base()	
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// The private fields below have no setters, so in this class they only change through
        /// LoadFromXml.
        /// </summary>
        private string childAction;

        private string lcOwn;

        private string modTs;

        private string name;

        /// <summary>
        /// 15 is binary 1111, the four low bits.
        /// </summary>
        private const UInt32 FLD_MASK0 = 15;

        /// <summary>
        /// The mask is assigned, not OR-ed in, so any earlier value of dirtyMask0 is replaced by 15
        /// as a whole.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// These are the same five privilege names that are passed to Meta below.
        /// </summary>
        public static string[] AccessPrivilege = { "access-protocol-l3", "admin", "fabric-protocol-l3", "tenant-ext-protocol-l3", "tenant-protocol-l3" };

        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string [] {  },new string [] {  "0-4294967295" });

        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string [] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" },new string [] {  "0-4294967295" });

        /// <summary>
        /// The pattern describes a timestamp of the form yyyy-MM-ddTHH:mm:ss, with month 01-12,
        /// hour 00-23, an optional three-digit .fff part and an optional offset that can only be
        /// written as +hh:mm.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string [] { "defaultValue", "never" },new string [] {  "0-4294967295" });

        /// <summary>
        /// Name is the Naming property; its value fills the {name} slot of the rn pattern
        /// "dom-{name}" that MakeRn follows.
        /// </summary>
        public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 1, 128, null, new string [] {  },new string [] {  "0-4294967295" });

        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string [] {  },new string [] {  "0-4294967295" });

        /// <summary>
        /// The pattern allows up to three comma-joined words from created, modified and deleted,
        /// for example "created,modified". Every part is optional, so the empty string matches too.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string [] {  },new string [] {  "0-4294967295" });

        /// <summary>
        /// Meta ties together the class name, the element name "ndDom" that WriteXml emits, the rn
        /// pattern "dom-{name}" and all six property metas declared above.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("NdDom", "ndDom", "dom-{name}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] { "NdIf" } , new string [] { "access-protocol-l3", "admin", "fabric-protocol-l3", "tenant-ext-protocol-l3", "tenant-protocol-l3" }, new AciPropertyMeta[] { DnMeta, LcOwnMeta, ModTsMeta, NameMeta, RnMeta, StatusMeta });

        #region ====================PROPERTY METHODS====================
		/// <summary>
		/// The protected internal modifier makes this getter visible to derived types and to the
		/// same assembly only, unlike the public getters that follow.
		/// </summary>
		protected internal string ChildAction{ get {
			return this.childAction;
		}
		}
        public string LcOwn
        {
            get
            {
                return this.lcOwn;
            }
        }
		
        public string ModTs
        {
            get
            {
                return this.modTs;
            }
        }
		
        public string Name
        {
            get
            {
                return this.name;
            }
        }
		
        #endregion ====================PROPERTY METHODS====================

		#region ====================CONTAINMENT METHODS====================
		
		/// <summary>
		/// The object is appended to the inherited child list, the same list LoadFromXml adds to;
		/// no parent link is set here. The cast throws InvalidCastException when mo is not an
		/// AciBase.
		/// </summary>
		public void AddChild(ManagedObject mo)
        {
            this.child.Add((AciBase)mo);
        }
		
        #endregion ====================CONTAINMENT METHODS====================

        #region ====================WRITE XML METHODS====================
    /// <summary>
    /// This overload fixes the element name to "ndDom"; the overload below lets a caller choose
    /// another name.
    /// </summary>
    public override void WriteXml(System.Xml.XmlWriter w, WriteXmlOption option= WriteXmlOption.All)
	{
         WriteXml(w,"ndDom",option);
	}
		/// <summary>
		/// With Dirty, a clean object writes nothing at all, not even its children. A dirty object
		/// writes a bare element, because every attribute below is gated on All; the same holds for
		/// any option other than All.
		/// </summary>
		public override void WriteXml(System.Xml.XmlWriter w, string localName, WriteXmlOption option= WriteXmlOption.All)
		{
          		if( option == WriteXmlOption.Dirty && !IsDirty() )
			{
				return;
			}		
                        // The element stays open until after childWriteXml, so children nest
                        // inside it.
                        w.WriteStartElement(localName);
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
                          // If rn is empty and dn is set, rn is derived from dn. The regex takes
                          // the longest prefix that ends in a slash at bracket depth zero: group d
                          // counts open brackets and (?(d)(?!)) rejects a slash inside them. That
                          // prefix is removed, so "sys/nd/inst/dom-a" gives "dom-a". If dn has no
                          // such slash, nothing matches and dn is written whole.
                          w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !String.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", ""): rn);
		}
			if (option == WriteXmlOption.All)
			{
                          w.WriteAttributeString("status", status);
			}
			 // The same option is passed on to the children after this element's own attributes.
			 childWriteXml(w,option);
            w.WriteEndElement();
        }
        #endregion ====================WRITE XML METHODS====================

        #region ====================LOAD XML METHODS====================
		public override void LoadFromXml(XmlReader r,AciHandle Acihandle = null)
                {
			// IsEmptyElement has to be read before MoveToNextAttribute, because once the reader
			// sits on an attribute it reports false.
			bool empty=r.IsEmptyElement;
			// The handle, which may be the null default, is stored here and also handed to every
			// child loaded below.
			SetHandle(Acihandle);
			while (r.MoveToNextAttribute())
			{
				try
				{

				switch (r.Name)
				{
					case "childAction": this.childAction = r.Value; break;
					case "dn": this.dn = r.Value; break;
					case "lcOwn": this.lcOwn = r.Value; break;
					case "modTs": this.modTs = r.Value; break;
					case "name": this.name = r.Value; break;
					// This derivation uses whatever dn holds at this moment. It only works if the
					// dn attribute came earlier in the element or dn was set before the call;
					// otherwise the empty value is kept.
					case "rn": this.rn = (string.IsNullOrEmpty(r.Value) && !String.IsNullOrEmpty(dn)) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", ""): r.Value; break;
					case "status": this.status = r.Value; break;
					// Unknown attributes are kept in xtraProperty under Utils.FirstCharUpper of
					// their name, so loading never rejects them; WriteXml does not write them
					// back.
					default: xtraProperty.Add(Utils.FirstCharUpper(r.Name),r.Value); break;					}
				}
				catch
				{
					// Any exception from the switch sends the attribute to xtraProperty as well.
					xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
				}
			}
            // A self-closing element has no content and no end tag of its own. Reading further
            // from here would consume the parent's following nodes.
            if (empty) 
			{
				return;
			}
			// Read moves from the last attribute into the content. The first EndElement seen here
			// is this element's own, because each child consumes its own end tag. Text, whitespace
			// and comments are skipped.
			while (r.Read())
			{
				if( r.NodeType == System.Xml.XmlNodeType.EndElement)
				{
					return;
				}
				if( r.NodeType != System.Xml.XmlNodeType.Element)
				{
					continue;
				}
				// The element name chooses the class through ClassFactory.CreateObject. The child
				// is added before it loads, so it stays in the list even if its LoadFromXml
				// throws.
				AciBase crb = (AciBase)ClassFactory.CreateObject(r.Name);
				child.Add(crb);
                // The child reads its attributes and subtree and returns on its own end element,
                // or at once if it is empty. That leaves this loop positioned to continue with the
                // next sibling.
                crb.LoadFromXml(r, Acihandle);
			}
        }
		
        #endregion ====================LOAD XML METHODS====================
		
		#region ====================RN METHODS====================
		/// <summary>
		/// For example, name "a" gives "dom-a"; a null name gives "dom-", since string.Format
		/// formats a null argument as empty.
		/// </summary>
		public override string MakeRn()
        {
			return string.Format("dom-{0}", name);
		}
		
		/// <summary>
		/// This is a constant that does not depend on any field; with no placeholders,
		/// string.Format returns the text unchanged.
		/// </summary>
		public string MakePDn()
        {
            return string.Format("sys/nd/inst");
		}
        #endregion RN METHODS
    }
}

namespace Calranex.Aci {

    /// <summary>
    /// This class has the same load and write structure as NdDom, with adminSt, operErr and operSt
    /// added. It has no MakeRn override, which fits the fixed rn "nd" in its Meta.
    /// </summary>
    public class NdEntity : ManagedObject
    {
        public NdEntity():  base()	
        {
        }

        /// <summary>
        /// As in NdDom, the parent is recorded before this object registers with pMo.
        /// </summary>
        public NdEntity(ManagedObject pMo) : base()	
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        private string adminSt;

        private string childAction;

        private string lcOwn;

        private string modTs;

        private string name;

        private string operErr;

        private string operSt;

        private const UInt32 FLD_MASK0 = 15;

        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }

        public static string[] AccessPrivilege = { "access-protocol-l3", "admin", "fabric-protocol-l3", "tenant-ext-protocol-l3", "tenant-protocol-l3" };

        /// <summary>
        /// AdminSt is read-only, with the listed choices defaultValue, disabled and enabled; the
        /// field itself just stores whatever string was loaded.
        /// </summary>
        public static readonly AciPropertyMeta AdminStMeta = new AciPropertyMeta("AdminSt", "adminSt", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string [] { "defaultValue", "disabled", "enabled" },new string [] {  "0-4294967295" });

        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string [] {  },new string [] {  "0-4294967295" });

        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string [] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" },new string [] {  "0-4294967295" });

        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string [] { "defaultValue", "never" },new string [] {  "0-4294967295" });

        /// <summary>
        /// Unlike NdDom, Name here is CreateOnly rather than Naming, and it does not appear in the
        /// rn "nd".
        /// </summary>
        public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.CreateOnly, 1, 128, null, new string [] {  },new string [] {  "0-4294967295" });

        /// <summary>
        /// The pattern allows up to six comma-joined codes from the listed set, for example
        /// "sock-err,ipc-err"; the empty string also matches.
        /// </summary>
        public static readonly AciPropertyMeta OperErrMeta = new AciPropertyMeta("OperErr", "operErr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((sock-err|init-err|mem-err|proto-err|ipc-err|int-err),){0,5}(sock-err|init-err|mem-err|proto-err|ipc-err|int-err){0,1}", new string [] {  },new string [] {  "0-4294967295" });

        public static readonly AciPropertyMeta OperStMeta = new AciPropertyMeta("OperSt", "operSt", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string [] { "defaultValue", "disabled", "enabled", "failed", "initializing", "unknown" },new string [] {  "0-4294967295" });

        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string [] {  },new string [] {  "0-4294967295" });

        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string [] {  },new string [] {  "0-4294967295" });

        /// <summary>
        /// The rn pattern "nd" has no placeholder, so every instance shares the same rn; nine
        /// property metas are attached.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("NdEntity", "ndEntity", "nd", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] { "NdInst" } , new string [] { "access-protocol-l3", "admin", "fabric-protocol-l3", "tenant-ext-protocol-l3", "tenant-protocol-l3" }, new AciPropertyMeta[] { AdminStMeta, DnMeta, LcOwnMeta, ModTsMeta, NameMeta, OperErrMeta, OperStMeta, RnMeta, StatusMeta });

        #region ====================PROPERTY METHODS====================
        public string AdminSt
        {
            get
            {
                return this.adminSt;
            }
        }
		
		protected internal string ChildAction{ get {
			return this.childAction;
		}
		}
        public string LcOwn
        {
            get
            {
                return this.lcOwn;
            }
        }
		
        public string ModTs
        {
            get
            {
                return this.modTs;
            }
        }
		
        public string Name
        {
            get
            {
                return this.name;
            }
        }
		
        public string OperErr
        {
            get
            {
                return this.operErr;
            }
        }
		
        public string OperSt
        {
            get
            {
                return this.operSt;
            }
        }
		
        #endregion ====================PROPERTY METHODS====================

		#region ====================CONTAINMENT METHODS====================
		
		/// <summary>
		/// The cast throws InvalidCastException when mo is not an AciBase; the object goes into the
		/// same list LoadFromXml fills.
		/// </summary>
		public void AddChild(ManagedObject mo)
        {
            this.child.Add((AciBase)mo);
        }
		
        #endregion ====================CONTAINMENT METHODS====================

        #region ====================WRITE XML METHODS====================
    public override void WriteXml(System.Xml.XmlWriter w, WriteXmlOption option= WriteXmlOption.All)
	{
         WriteXml(w,"ndEntity",option);
	}
		/// <summary>
		/// The attributes are written in the same alphabetical order as the switch in LoadFromXml,
		/// and all of them only under All.
		/// </summary>
		public override void WriteXml(System.Xml.XmlWriter w, string localName, WriteXmlOption option= WriteXmlOption.All)
		{
          		if( option == WriteXmlOption.Dirty && !IsDirty() )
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
                          // The derivation works as in NdDom; for example, dn "sys/nd" loses
                          // "sys/" and gives "nd".
                          w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !String.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", ""): rn);
		}
			if (option == WriteXmlOption.All)
			{
                          w.WriteAttributeString("status", status);
			}
			 childWriteXml(w,option);
            w.WriteEndElement();
        }
        #endregion ====================WRITE XML METHODS====================

        #region ====================LOAD XML METHODS====================
		public override void LoadFromXml(XmlReader r,AciHandle Acihandle = null)
                {
			// This is captured before attribute traversal for the same reason as in NdDom.
			bool empty=r.IsEmptyElement;
			SetHandle(Acihandle);
			while (r.MoveToNextAttribute())
			{
				try
				{

				switch (r.Name)
				{
					case "adminSt": this.adminSt = r.Value; break;
					case "childAction": this.childAction = r.Value; break;
					case "dn": this.dn = r.Value; break;
					case "lcOwn": this.lcOwn = r.Value; break;
					case "modTs": this.modTs = r.Value; break;
					case "name": this.name = r.Value; break;
					case "operErr": this.operErr = r.Value; break;
					case "operSt": this.operSt = r.Value; break;
					// This derivation depends on dn having been read earlier in the same attribute
					// list.
					case "rn": this.rn = (string.IsNullOrEmpty(r.Value) && !String.IsNullOrEmpty(dn)) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", ""): r.Value; break;
					case "status": this.status = r.Value; break;
					default: xtraProperty.Add(Utils.FirstCharUpper(r.Name),r.Value); break;					}
				}
				catch
				{
					xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
				}
			}
            // A self-closing element returns here so the parent's nodes are not read.
            if (empty) 
			{
				return;
			}
			while (r.Read())
			{
				if( r.NodeType == System.Xml.XmlNodeType.EndElement)
				{
					return;
				}
				if( r.NodeType != System.Xml.XmlNodeType.Element)
				{
					continue;
				}
				// Each child element is created by name, added to the list, then loaded in place
				// on the reader.
				AciBase crb = (AciBase)ClassFactory.CreateObject(r.Name);
				child.Add(crb);
                crb.LoadFromXml(r, Acihandle);
			}
        }
		
        #endregion ====================LOAD XML METHODS====================
		
		#region ====================RN METHODS====================
		/// <summary>
		/// This returns the constant "sys". MakeRn is inherited here rather than overridden.
		/// </summary>
		public string MakePDn()
        {
            return string.Format("sys");
		}
        #endregion RN METHODS
    }
}

namespace Calranex.Aci {

    /// <summary>
    /// NdIf adds an id field, a constructor that sets it, and an rn that wraps the id in square
    /// brackets.
    /// </summary>
    public class NdIf : ManagedObject
    {
        public NdIf():  base()	
        {
        }

        public NdIf(ManagedObject pMo) : base()	
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// The id is assigned after AddManagedObject returns, so during registration the object
        /// still has a null id.
        /// </summary>
        public NdIf(ManagedObject pMo, string id) : base()	
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
            this.id = id;
        }

        private string adminSt;

        private string childAction;

        private string descr;

        /// <summary>
        /// The id is the only field that can be set outside LoadFromXml, through the constructor
        /// above.
        /// </summary>
        private string id;

        private string lcOwn;

        private string modTs;

        private string name;

        private string solIntvl;

        private string solRetries;

        private const UInt32 FLD_MASK0 = 15;

        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }

        public static string[] AccessPrivilege = { "access-protocol-l3", "admin", "fabric-protocol-l3", "tenant-ext-protocol-l3", "tenant-protocol-l3" };

        public static readonly AciPropertyMeta AdminStMeta = new AciPropertyMeta("AdminSt", "adminSt", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string [] { "defaultValue", "disabled", "enabled" },new string [] {  "0-4294967295" });

        /// <summary>
        /// The pattern allows 0 to 128 characters from the listed set: letters, digits, space and
        /// some punctuation. Quotes, angle brackets, '=', '^', '`' and square brackets are not in
        /// it.
        /// </summary>
        public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string [] {  },new string [] {  "0-4294967295" });

        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string [] {  },new string [] {  "0-4294967295" });

        /// <summary>
        /// Id is the Naming property, filling the "{[Id]}" slot of the rn pattern in Meta.
        /// </summary>
        public static readonly AciPropertyMeta IdMeta = new AciPropertyMeta("Id", "id", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 0, 256, null, new string [] {  },new string [] {  "0-4294967295" });

        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string [] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" },new string [] {  "0-4294967295" });

        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string [] { "defaultValue", "never" },new string [] {  "0-4294967295" });

        public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, 1, 128, null, new string [] {  },new string [] {  "0-4294967295" });

        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string [] {  },new string [] {  "0-4294967295" });

        /// <summary>
        /// These metas give ranges of 1000-36000000 and 1-100 instead of the 0-4294967295 used
        /// elsewhere. LoadFromXml stores the raw string without checking it against either range.
        /// </summary>
        public static readonly AciPropertyMeta SolIntvlMeta = new AciPropertyMeta("SolIntvl", "solIntvl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string [] { "defaultValue" },new string [] {  "1000-36000000" });

        public static readonly AciPropertyMeta SolRetriesMeta = new AciPropertyMeta("SolRetries", "solRetries", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string [] { "defaultValue" },new string [] {  "1-100" });

        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string [] {  },new string [] {  "0-4294967295" });

        /// <summary>
        /// The rn pattern "if-{[Id]}" matches the bracketed form that MakeRn builds; eleven
        /// property metas are attached.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("NdIf", "ndIf", "if-{[Id]}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] { "NwRtPathToIf" } , new string [] { "access-protocol-l3", "admin", "fabric-protocol-l3", "tenant-ext-protocol-l3", "tenant-protocol-l3" }, new AciPropertyMeta[] { AdminStMeta, DescrMeta, DnMeta, IdMeta, LcOwnMeta, ModTsMeta, NameMeta, RnMeta, SolIntvlMeta, SolRetriesMeta, StatusMeta });

        #region ====================PROPERTY METHODS====================
        public string AdminSt
        {
            get
            {
                return this.adminSt;
            }
        }
		
		protected internal string ChildAction{ get {
			return this.childAction;
		}
		}
        public string Descr
        {
            get
            {
                return this.descr;
            }
        }
		
        public string Id
        {
            get
            {
                return this.id;
            }
        }
		
        public string LcOwn
        {
            get
            {
                return this.lcOwn;
            }
        }
		
        public string ModTs
        {
            get
            {
                return this.modTs;
            }
        }
		
        public string Name
        {
            get
            {
                return this.name;
            }
        }
		
        public string SolIntvl
        {
            get
            {
                return this.solIntvl;
            }
        }
		
        public string SolRetries
        {
            get
            {
                return this.solRetries;
            }
        }
		
        #endregion ====================PROPERTY METHODS====================

		#region ====================CONTAINMENT METHODS====================
		
		public void AddChild(ManagedObject mo)
        {
            this.child.Add((AciBase)mo);
        }
		
        #endregion ====================CONTAINMENT METHODS====================

        #region ====================WRITE XML METHODS====================
    public override void WriteXml(System.Xml.XmlWriter w, WriteXmlOption option= WriteXmlOption.All)
	{
         WriteXml(w,"ndIf",option);
	}
		/// <summary>
		/// A clean object under Dirty writes nothing; any option other than All writes the element
		/// without attributes.
		/// </summary>
		public override void WriteXml(System.Xml.XmlWriter w, string localName, WriteXmlOption option= WriteXmlOption.All)
		{
          		if( option == WriteXmlOption.Dirty && !IsDirty() )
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
                          w.WriteAttributeString("name", name);
			}
			if (option == WriteXmlOption.All)
			{
                          // Because the derivation ignores slashes inside brackets, dn
                          // "sys/nd/inst/dom-a/if-[eth1/1]" gives rn "if-[eth1/1]" rather than
                          // "1]".
                          w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !String.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", ""): rn);
		}
			if (option == WriteXmlOption.All)
			{
                          w.WriteAttributeString("solIntvl", solIntvl);
			}
			if (option == WriteXmlOption.All)
			{
                          w.WriteAttributeString("solRetries", solRetries);
			}
			if (option == WriteXmlOption.All)
			{
                          w.WriteAttributeString("status", status);
			}
			 childWriteXml(w,option);
            w.WriteEndElement();
        }
        #endregion ====================WRITE XML METHODS====================

        #region ====================LOAD XML METHODS====================
		public override void LoadFromXml(XmlReader r,AciHandle Acihandle = null)
                {
			bool empty=r.IsEmptyElement;
			SetHandle(Acihandle);
			while (r.MoveToNextAttribute())
			{
				try
				{

				switch (r.Name)
				{
					case "adminSt": this.adminSt = r.Value; break;
					case "childAction": this.childAction = r.Value; break;
					case "descr": this.descr = r.Value; break;
					case "dn": this.dn = r.Value; break;
					// The constructor may already have set id; an id attribute overwrites it.
					case "id": this.id = r.Value; break;
					case "lcOwn": this.lcOwn = r.Value; break;
					case "modTs": this.modTs = r.Value; break;
					case "name": this.name = r.Value; break;
					// As in the other classes, this only derives from dn if dn was already
					// assigned.
					case "rn": this.rn = (string.IsNullOrEmpty(r.Value) && !String.IsNullOrEmpty(dn)) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", ""): r.Value; break;
					case "solIntvl": this.solIntvl = r.Value; break;
					case "solRetries": this.solRetries = r.Value; break;
					case "status": this.status = r.Value; break;
					default: xtraProperty.Add(Utils.FirstCharUpper(r.Name),r.Value); break;					}
				}
				catch
				{
					xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
				}
			}
            if (empty) 
			{
				return;
			}
			while (r.Read())
			{
				if( r.NodeType == System.Xml.XmlNodeType.EndElement)
				{
					return;
				}
				if( r.NodeType != System.Xml.XmlNodeType.Element)
				{
					continue;
				}
				AciBase crb = (AciBase)ClassFactory.CreateObject(r.Name);
				child.Add(crb);
                crb.LoadFromXml(r, Acihandle);
			}
        }
		
        #endregion ====================LOAD XML METHODS====================
		
		#region ====================RN METHODS====================
		/// <summary>
		/// For example, id "eth1/1" gives "if-[eth1/1]"; the brackets keep the inner slash from
		/// being treated as a separator by the rn regex. A null id gives "if-[]".
		/// </summary>
		public override string MakeRn()
        {
			return string.Format("if-[{0}]", id);
		}
		
		/// <summary>
		/// This returns the literal text "None", not a path built from any field.
		/// </summary>
		public string MakePDn()
        {
            return string.Format("None");
		}
        #endregion RN METHODS
    }
}
