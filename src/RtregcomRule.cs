/*
 * Two managed-object classes that mirror XML elements. Each one reads its attributes and nested
 * child elements from an XmlReader into private fields, exposes those fields through read-only
 * properties, and writes them back out through an XmlWriter. LoadFromXml expects the reader to be
 * on the object's own start element. It fills the fields, sends unknown or unparseable attributes
 * into xtraProperty, then builds children recursively through ClassFactory until it reaches the
 * matching end element. WriteXml writes attributes only under WriteXmlOption.All, so a Dirty write
 * produces a bare element followed by its children. MakeRn and MakePDn build naming strings from
 * the naming fields, and the static Meta tables describe each property's type, access kind, limits
 * and allowed values.
 */
using System;
using System.Text.RegularExpressions;

namespace Calranex.Aci
{
	/// <summary>
	/// Rule object named by its name field. None of its properties has a setter, so in the code
	/// here the fields are filled only by LoadFromXml. Its Meta marks it output-only and allows two
	/// child class names.
	/// </summary>
	public class RtregcomRule : ManagedObject
	{
		public RtregcomRule() : base() {}
		/// <summary>
		/// Attaches the new object to pMo in both directions: it first records pMo as its parent,
		/// then passes itself to pMo.AddManagedObject. If pMo is null, that second call throws
		/// NullReferenceException, unless SetParentManagedObject has already thrown.
		/// </summary>
		public RtregcomRule(ManagedObject pMo)
		{
		    SetParentManagedObject(pMo);
		    pMo.AddManagedObject(this);
		}



		private const UInt32 FLD_MASK0 = 15;
        /// <summary>
        /// Overwrites dirtyMask0 with FLD_MASK0, which is 15 (binary 1111). It replaces any earlier
        /// mask rather than OR-ing bits into it.
        /// </summary>
        public override void MarkDirty() {
            dirtyMask0 = FLD_MASK0;
        }

		/// <summary>
		/// These stay null until LoadFromXml assigns them from the attribute of the same XML name.
		/// </summary>
		private string childAction;
		private string descr;
		private string lcOwn;
		private string modTs;
		private string mode;
		private string name;
		private string type;

		protected internal string ChildAction { get { return childAction; } }
		public string Descr { get { return descr; } }
		public string LcOwn { get { return lcOwn; } }
		public string ModTs { get { return modTs; } }
		public string Mode { get { return mode; } }
		public string Name { get { return name; } }
		public string Type { get { return type; } }

		/// <summary>
		/// The cast throws InvalidCastException when mo is not an AciBase. The child is appended,
		/// so adding the same object twice puts it in the list twice.
		/// </summary>
		public void AddChild(ManagedObject mo)
		{
		    child.Add((AciBase) mo);
		}

    	public override void WriteXml(System.Xml.XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
		{
			WriteXml(w, "rtregcomRule", option);
		}
        /// <summary>
        /// Under Dirty, a clean object writes nothing at all, not even its children. A dirty object
        /// writes an element with no attributes, because every attribute below is guarded by All.
        /// Any option other than All or Dirty also writes a bare element.
        /// </summary>
        public override void WriteXml(System.Xml.XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
		{
		    if (option == WriteXmlOption.Dirty && ! IsDirty()) return;
		    w.WriteStartElement(localName);
		    if (option == WriteXmlOption.All) {
                 w.WriteAttributeString("childAction", this.childAction);
             }

		    if (option == WriteXmlOption.All) {
                 w.WriteAttributeString("descr", this.descr);
             }

		    if (option == WriteXmlOption.All) {
                 w.WriteAttributeString("dn", this.dn);
             }

		    if (option == WriteXmlOption.All) {
                 w.WriteAttributeString("lcOwn", this.lcOwn);
             }

		    if (option == WriteXmlOption.All) {
                 w.WriteAttributeString("modTs", this.modTs);
             }

		    if (option == WriteXmlOption.All) {
                 w.WriteAttributeString("mode", this.mode);
             }

		    if (option == WriteXmlOption.All) {
                 w.WriteAttributeString("name", this.name);
             }

		    if (option == WriteXmlOption.All) {
                 // When rn is empty but dn is set, rn is derived from dn. The regex counts bracket
                 // depth through balancing groups and consumes greedily, so it removes everything
                 // up to the last slash that lies outside brackets. For example,
                 // "sys/rpm/rtregcom-r1" yields "rtregcom-r1".
                 w.WriteAttributeString("rn", (String.IsNullOrEmpty(this.rn) && ! String.IsNullOrEmpty(this.dn)) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
             }

		    if (option == WriteXmlOption.All) {
                 w.WriteAttributeString("status", this.status);
             }

		    if (option == WriteXmlOption.All) {
                 w.WriteAttributeString("type", this.type);
             }


		    // Children come after all attributes because an XmlWriter refuses attribute writes
		    // once child content has started.
		    childWriteXml(w, option);
		    w.WriteEndElement();
		}

		/// <summary>
		/// The reader must be positioned on this object's start element. Attributes whose names
		/// appear earlier in the XML are read earlier, which matters for the rn case below.
		/// </summary>
		public override void LoadFromXml(System.Xml.XmlReader r, AciHandle Acihandle = null)
		{
		    // This must be read before the attribute loop. Once the reader moves onto an
		    // attribute, IsEmptyElement no longer describes the element.
		    bool isEmpty = r.IsEmptyElement;
		    SetHandle(Acihandle);
		    while (r.MoveToNextAttribute()) {
		        try {
		            switch (r.Name) {
		            case "childAction": this.childAction = r.Value; break;
		            case "descr": this.descr = r.Value; break;
		            case "dn": this.dn = r.Value; break;
		            case "lcOwn": this.lcOwn = r.Value; break;
		            case "modTs": this.modTs = r.Value; break;
		            case "mode": this.mode = r.Value; break;
		            case "name": this.name = r.Value; break;
		            // An empty rn is rebuilt from dn only if the dn attribute came earlier in the
		            // element. If rn comes first, this.dn is still unset and the empty value is
		            // kept as it is.
		            case "rn": this.rn = (String.IsNullOrEmpty(r.Value) && ! String.IsNullOrEmpty(this.dn)) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value; break;
		            case "status": this.status = r.Value; break;
		            case "type": this.type = r.Value; break;
		            // Attributes not named above are kept under the key that Utils.FirstCharUpper
		            // makes from the attribute name.
		            default: xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value); break;
		            }
		        } catch {
		            // Any exception from the switch, such as Add meeting a key that is already
		            // present, falls back to the indexer. The indexer overwrites the entry, so
		            // with duplicates the last value wins.
		            xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
		        }
		    }
		    // A self-closing element has no children and no end tag, so returning here avoids
		    // reading into the next sibling.
		    if (isEmpty) return;
		    // Text, comment and whitespace nodes are skipped. The first EndElement reached at this
		    // level is this element's own closing tag.
		    while (r.Read()) {
		        if (r.NodeType == System.Xml.XmlNodeType.EndElement) return;
		        if (r.NodeType == System.Xml.XmlNodeType.Element) {
		            // Each child element becomes whatever object ClassFactory creates for its tag
		            // name. It is added before loading and then loads itself. Children that follow
		            // this same pattern leave the reader on their own end tag, so the next Read
		            // moves past it.
		            AciBase v = ClassFactory.CreateObject(r.Name);
		            child.Add(v);
		            v.LoadFromXml(r, Acihandle);
		        }
		    }
		}

		/// <summary>
		/// Builds the relative name from name alone. For example, name "r1" gives "rtregcom-r1",
		/// and a null name gives "rtregcom-".
		/// </summary>
		public override string MakeRn()
		{
		    return String.Format("rtregcom-{0}", this.name);
		}

		/// <summary>
		/// Returns the same parent path whatever the object's state.
		/// </summary>
		public string MakePDn()
		{
		    return String.Format("sys/rpm");
		}

		/// <summary>
		/// Holds the same four privilege names as the list passed to Meta, but in a separate array,
		/// so changing one does not change the other.
		/// </summary>
		public static string[] AccessPrivilege = {
			"admin",
			"fabric-connectivity-l3",
			"tenant-connectivity-l3",
			"tenant-ext-connectivity-l3"};
		/// <summary>
		/// The pattern allows up to 128 characters from the listed set. Characters outside it, such
		/// as '&lt;', '=' or a double quote, do not match.
		/// </summary>
		public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[] {}, new string[] {"0-4294967295"}

        );

		public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[] {}, new string[] {"0-4294967295"}

        );

		/// <summary>
		/// lcOwn is stored as a plain string. LoadFromXml does not check it against these listed
		/// values.
		/// </summary>
		public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[] {"0-4294967295"}

        );

		/// <summary>
		/// The pattern expects a four-digit year, month 01 to 12, day 00 to 31, a 24-hour time with
		/// seconds, an optional three-digit fraction and an optional offset that can only be
		/// positive. The listed values also allow "never".
		/// </summary>
		public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] {"0-4294967295"}

        );

		public static readonly AciPropertyMeta ModeMeta = new AciPropertyMeta("Mode", "mode", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "regex", "standard"}, new string[] {"0-4294967295"}

        );

		/// <summary>
		/// Naming access marks name as the field that MakeRn and the Meta rn format both insert
		/// after "rtregcom-".
		/// </summary>
		public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 1u, 64u, null, new string[] {}, new string[] {"0-4294967295"}

        );

		public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[] {}, new string[] {"0-4294967295"}

        );

		/// <summary>
		/// Allows up to three of created, modified and deleted joined by commas, such as
		/// "created,modified". An empty string also matches.
		/// </summary>
		public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"}

        );

		public static readonly AciPropertyMeta TypeMeta = new AciPropertyMeta("Type", "type", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "extended", "regular"}, new string[] {"0-4294967295"}

        );


		/// <summary>
		/// The rn format "rtregcom-{name}" agrees with MakeRn. The property table has nine entries
		/// and none for childAction, even though WriteXml writes childAction as a tenth attribute.
		/// </summary>
		public static readonly AciMoMeta Meta = new AciMoMeta("RtregcomRule", "rtregcomRule", "rtregcom-{name}", _VersionMeta.Version102j,
				AciMoMeta.AccessType.OutputOnly,
				new string[] {"RtregcomEntry", "RtregcomRtRegCommAtt"},
				new string[] {
					"admin",
					"fabric-connectivity-l3",
					"tenant-connectivity-l3",
					"tenant-ext-connectivity-l3"},
				new AciPropertyMeta[] {DescrMeta, DnMeta, LcOwnMeta, ModTsMeta, ModeMeta, NameMeta, RnMeta, StatusMeta, TypeMeta}


            );




	}
}
namespace Calranex.Aci {
    
    /// <summary>
    /// Object named by vendor, model and ser. It carries two numeric fields, id and swGen, which
    /// are parsed with XmlConvert rather than stored as text.
    /// </summary>
    public class SatmDExtCh : ManagedObject
    {
        public SatmDExtCh() {}
        public SatmDExtCh(ManagedObject pMo) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        /// <summary>
        /// vendor and model are set after the object is already registered with pMo. ser is left
        /// null, so until a load sets it, MakeRn ends in a bare dash: for example
        /// "dextch-[v1]-[m2]-".
        /// </summary>
        public SatmDExtCh(ManagedObject pMo, string vendor, string model) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
            this.vendor = vendor;
            this.model = model;
        }


        private const UInt32 FLD_MASK0 = 15;
        public override void MarkDirty() {
            dirtyMask0 = FLD_MASK0;
        }
        
        private string childAction;
        private string controlFPort;
        private string descr;
        /// <summary>
        /// id and swGen start at 0. They stay 0 when their attribute is missing, and keep their
        /// earlier value when the attribute cannot be parsed.
        /// </summary>
        private UInt32 id = 0;
        private string intVer;
        private string modTs;
        private string model;
        private string monPolDn;
        private string operSt;
        private string rev;
        private string ser;
        private UInt16 swGen = 0;
        private string swIntVer;
        private string swVer;
        private string vendor;
        private string ver;

        protected internal string ChildAction { get { return childAction; } }
        public string ControlFPort { get { return controlFPort; } }
        public string Descr { get { return descr; } }
        public UInt32 Id { get { return id; } }
        public string IntVer { get { return intVer; } }
        public string ModTs { get { return modTs; } }
        public string Model { get { return model; } }
        public string MonPolDn { get { return monPolDn; } }
        public string OperSt { get { return operSt; } }
        public string Rev { get { return rev; } }
        public string Ser { get { return ser; } }
        public UInt16 SwGen { get { return swGen; } }
        public string SwIntVer { get { return swIntVer; } }
        public string SwVer { get { return swVer; } }
        public string Vendor { get { return vendor; } }
        public string Ver { get { return ver; } }
            

        public void AddChild(ManagedObject mo)
        {
            child.Add((AciBase) mo);
        }
        
        public override void WriteXml(System.Xml.XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "satmDExtCh", option);
        }
        /// <summary>
        /// Works the same way as the rule class's writer. id and swGen go through
        /// XmlConvert.ToString, which gives culture-independent digits.
        /// </summary>
        public override void WriteXml(System.Xml.XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
		{
		    if (option == WriteXmlOption.Dirty && ! IsDirty()) return;
		    w.WriteStartElement(localName);
		    if (option == WriteXmlOption.All) {
                 w.WriteAttributeString("childAction", this.childAction);
             }

		    if (option == WriteXmlOption.All) {
                 w.WriteAttributeString("controlFPort", this.controlFPort);
             }

		    if (option == WriteXmlOption.All) {
                 w.WriteAttributeString("descr", this.descr);
             }

		    if (option == WriteXmlOption.All) {
                 w.WriteAttributeString("dn", this.dn);
             }

		    if (option == WriteXmlOption.All) {
                 w.WriteAttributeString("id", System.Xml.XmlConvert.ToString(this.id));
             }

		    if (option == WriteXmlOption.All) {
                 w.WriteAttributeString("intVer", this.intVer);
             }

		    if (option == WriteXmlOption.All) {
                 w.WriteAttributeString("modTs", this.modTs);
             }

		    if (option == WriteXmlOption.All) {
                 w.WriteAttributeString("model", this.model);
             }

		    if (option == WriteXmlOption.All) {
                 w.WriteAttributeString("monPolDn", this.monPolDn);
             }

		    if (option == WriteXmlOption.All) {
                 w.WriteAttributeString("operSt", this.operSt);
             }

		    if (option == WriteXmlOption.All) {
                 w.WriteAttributeString("rev", this.rev);
             }

		    if (option == WriteXmlOption.All) {
                 // Same rn derivation as on write. Here a slash inside the vendor or model
                 // brackets does not count as a separator: "sys/satm/dextch-[a/b]-[m]-s1" yields
                 // "dextch-[a/b]-[m]-s1".
                 w.WriteAttributeString("rn", (String.IsNullOrEmpty(this.rn) && ! String.IsNullOrEmpty(this.dn)) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
             }

		    if (option == WriteXmlOption.All) {
                 w.WriteAttributeString("ser", this.ser);
             }

		    if (option == WriteXmlOption.All) {
                 w.WriteAttributeString("status", this.status);
             }

		    if (option == WriteXmlOption.All) {
                 w.WriteAttributeString("swGen", System.Xml.XmlConvert.ToString(this.swGen));
             }

		    if (option == WriteXmlOption.All) {
                 w.WriteAttributeString("swIntVer", this.swIntVer);
             }

		    if (option == WriteXmlOption.All) {
                 w.WriteAttributeString("swVer", this.swVer);
             }

		    if (option == WriteXmlOption.All) {
                 w.WriteAttributeString("vendor", this.vendor);
             }

		    if (option == WriteXmlOption.All) {
                 w.WriteAttributeString("ver", this.ver);
             }


		    childWriteXml(w, option);
		    w.WriteEndElement();
		}

		public override void LoadFromXml(System.Xml.XmlReader r, AciHandle Acihandle = null)
		{
		    bool isEmpty = r.IsEmptyElement;
		    SetHandle(Acihandle);
		    while (r.MoveToNextAttribute()) {
		        try {
		            switch (r.Name) {
		            case "childAction": this.childAction = r.Value; break;
		            case "controlFPort": this.controlFPort = r.Value; break;
		            case "descr": this.descr = r.Value; break;
		            case "dn": this.dn = r.Value; break;
		            // A value such as "abc" makes ToUInt32 throw. The catch below then stores the
		            // raw text in xtraProperty and leaves id unchanged.
		            case "id": this.id = System.Xml.XmlConvert.ToUInt32(r.Value); break;
		            case "intVer": this.intVer = r.Value; break;
		            case "modTs": this.modTs = r.Value; break;
		            case "model": this.model = r.Value; break;
		            case "monPolDn": this.monPolDn = r.Value; break;
		            case "operSt": this.operSt = r.Value; break;
		            case "rev": this.rev = r.Value; break;
		            case "rn": this.rn = (String.IsNullOrEmpty(r.Value) && ! String.IsNullOrEmpty(this.dn)) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value; break;
		            case "ser": this.ser = r.Value; break;
		            case "status": this.status = r.Value; break;
		            // swGen is 16-bit, so "70000", which is above 65535, throws OverflowException
		            // and ends up in xtraProperty instead of swGen.
		            case "swGen": this.swGen = System.Xml.XmlConvert.ToUInt16(r.Value); break;
		            case "swIntVer": this.swIntVer = r.Value; break;
		            case "swVer": this.swVer = r.Value; break;
		            case "vendor": this.vendor = r.Value; break;
		            case "ver": this.ver = r.Value; break;
		            default: xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value); break;
		            }
		        } catch {
		            // This fallback also catches the numeric parse failures above, so the object
		            // still loads, just with the bad value kept aside.
		            xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
		        }
		    }
		    if (isEmpty) return;
		    while (r.Read()) {
		        if (r.NodeType == System.Xml.XmlNodeType.EndElement) return;
		        if (r.NodeType == System.Xml.XmlNodeType.Element) {
		            AciBase v = ClassFactory.CreateObject(r.Name);
		            child.Add(v);
		            v.LoadFromXml(r, Acihandle);
		        }
		    }
		}

		public override string MakeRn()
		{
		    // Wraps vendor and model in brackets so the rn regex skips any slash inside them. For
		    // example, vendor "v1", model "m2" and ser "s3" give "dextch-[v1]-[m2]-s3".
		    return String.Format("dextch-[{0}]-[{1}]-{2}", this.vendor, this.model, this.ser);
		}

		public string MakePDn()
		{
		    // Fixed parent path, independent of the naming fields.
		    return String.Format("sys/satm");
		}

		public static string[] AccessPrivilege = {
			"access-equipment",
			"admin",
			"fabric-equipment"};
			public static readonly AciPropertyMeta ControlFPortMeta = new AciPropertyMeta("ControlFPort", "controlFPort", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[] {}, new string[] {"0-4294967295"}

        );

		public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[] {}, new string[] {"0-4294967295"}

        );

		public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[] {}, new string[] {"0-4294967295"}

        );

		/// <summary>
		/// Id is the only property here with the range "101-199". The others use 0 to 4294967295,
		/// which is the full UInt32 span.
		/// </summary>
		public static readonly AciPropertyMeta IdMeta = new AciPropertyMeta("Id", "id", typeof(UInt32), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"101-199"}

        );

		public static readonly AciPropertyMeta IntVerMeta = new AciPropertyMeta("IntVer", "intVer", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 512u, null, new string[] {}, new string[] {"0-4294967295"}

        );

		public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] {"0-4294967295"}

        );

		public static readonly AciPropertyMeta ModelMeta = new AciPropertyMeta("Model", "model", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 1u, 512u, null, new string[] {}, new string[] {"0-4294967295"}

        );

		public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[] {}, new string[] {"0-4294967295"}

        );

		/// <summary>
		/// operSt is a plain string. Neither the loader nor the writer checks it against this state
		/// list.
		/// </summary>
		public static readonly AciPropertyMeta OperStMeta = new AciPropertyMeta("OperSt", "operSt", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"aa-upg-done", "aa-upg-fail", "aa-upg-idle", "aa-upg-rdy", "aa-ver-mismatch", "ch-type-mismatch", "chk-ins-seq", "chk-upg-seq", "connected", "defaultValue", "discovered", "failed", "hl-upg-fail", "hl-upg-idle", "hl-upg-seq", "img-download", "initializing", "offline", "offline-req", "offline-seq", "online", "online-seq", "ready", "registered", "registering", "removed", "unknown", "upg-start"}, new string[] {"0-4294967295"}

        );

		public static readonly AciPropertyMeta RevMeta = new AciPropertyMeta("Rev", "rev", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 512u, null, new string[] {}, new string[] {"0-4294967295"}

        );

		public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[] {}, new string[] {"0-4294967295"}

        );

		/// <summary>
		/// ser is a naming field like vendor and model, but it passes null where those two pass 1u
		/// and 512u.
		/// </summary>
		public static readonly AciPropertyMeta SerMeta = new AciPropertyMeta("Ser", "ser", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] {}, new string[] {"0-4294967295"}

        );

		public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"}

        );

		/// <summary>
		/// Typed UInt16 to match the swGen field and its ToUInt16 parse.
		/// </summary>
		public static readonly AciPropertyMeta SwGenMeta = new AciPropertyMeta("SwGen", "swGen", typeof(UInt16), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"}

        );

		public static readonly AciPropertyMeta SwIntVerMeta = new AciPropertyMeta("SwIntVer", "swIntVer", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 512u, null, new string[] {}, new string[] {"0-4294967295"}

        );

		public static readonly AciPropertyMeta SwVerMeta = new AciPropertyMeta("SwVer", "swVer", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 512u, null, new string[] {}, new string[] {"0-4294967295"}

        );

		public static readonly AciPropertyMeta VendorMeta = new AciPropertyMeta("Vendor", "vendor", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 1u, 512u, null, new string[] {}, new string[] {"0-4294967295"}

        );

		public static readonly AciPropertyMeta VerMeta = new AciPropertyMeta("Ver", "ver", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 512u, null, new string[] {}, new string[] {"0-4294967295"}

        );


			/// <summary>
			/// The bracketed parts of the rn format match the brackets MakeRn writes around vendor
			/// and model. The empty child list means this class declares no child classes. The
			/// property table has eighteen entries, leaving out childAction.
			/// </summary>
			public static readonly AciMoMeta Meta = new AciMoMeta("SatmDExtCh", "satmDExtCh", "dextch-{[Vendor]}-{[Model]}-{ser}", _VersionMeta.Version102j,
					AciMoMeta.AccessType.OutputOnly,
					new string[] {},
					new string[] {
						"access-equipment",
						"admin",
						"fabric-equipment"},
					new AciPropertyMeta[] {ControlFPortMeta, DescrMeta, DnMeta, IdMeta, IntVerMeta, ModTsMeta, ModelMeta, MonPolDnMeta, OperStMeta, RevMeta, RnMeta, SerMeta, StatusMeta, SwGenMeta, SwIntVerMeta, SwVerMeta, VendorMeta, VerMeta}




                );
    }
}
