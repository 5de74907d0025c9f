using System;
using System.Text.RegularExpressions;
using System.Xml;

namespace Calranex.Aci
{
    ///<summary>
    /// class IdentCont 
    ///</summary>
    public class IdentCont : ManagedObject
    {
        /// <summary>
        /// Default constructor
        /// </summary>
        public IdentCont()
        {
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="pMo">reference of parent class</param>
        public IdentCont( ManagedObject pMo)
        {
          // The parent link is set before registering with the parent, so the parent sees a child
          // whose parent reference is already in place.
          this.SetParentManagedObject(pMo);
          pMo.AddManagedObject(this);
        }

        private string childAction;
        private string lcOwn;
        private string modTs;
        private const uint FLD_MASK0 = 0x0fu;

        /// <summary>
        /// Mark all properties of a class as dirty.
        /// This API is used where the object is a suitable candidate for aci commit.
        /// </summary>
        public override void MarkDirty()
        {
          // FLD_MASK0 is 0x0f, so the low four bits are set as dirty; this value is the only thing
          // that marks fields dirty in this class.
          dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// User configurable action for executing state transition within object life cycle
        /// </summary>
        protected internal string ChildAction
        {
            get
            {
                return this.childAction;
            }
        }

        /// <summary>
        /// Represents the origin of an instance(local, policy, resolveOnBehalf, replica, implicit, defaultValue)
        /// </summary>
        public string LcOwn
        {
            get
            {
                return this.lcOwn;
            }
        }
        /// <summary>
        /// Last update timestamp
        /// </summary>
        public string ModTs
        {
            get
            {
                return this.modTs;
            }
        }

        /// <summary>
        /// Method AddChild
        /// </summary>
        /// <param name="mo"> child class instance reference</param>
        public void AddChild( ManagedObject mo)
        {
            // The cast to AciBase throws InvalidCastException if the given ManagedObject is not an
            // AciBase.
            this.child.Add((AciBase) mo);
        }

        /// <summary>
        /// Only the "admin" role is listed, matching the privilege list passed to Meta below.
        /// </summary>
        public static string[] AccessPrivilege = new string[]{"admin"};
        /// <summary>
        /// Represents the `Distinguished`  Name  of the managed object
        ///          The distinguished name is unique representation for each MO instance.
        ///          It is made up of the relative name appended to the parent MO name.
        ///          It is internal identifier used for MIT tree mapping or MIT API or JSON API
        /// Property DnMeta
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta ("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string [] {}, new string [] {  "0-4294967295"});

        /// <summary>
        /// Represents the origin of an instance(local, policy, resolveOnBehalf, replica, implicit, defaultValue)
        /// Property LcOwnMeta
        /// </summary>
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta ("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string [] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new string [] {  "0-4294967295"});

        /// <summary>
        /// Last update timestamp
        /// Property ModTsMeta
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta ("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string [] { "defaultValue", "never" }, new string [] {  "0-4294967295"});

        /// <summary>
        /// Name property doesn't have format information. Refer to individual child class meta model for format information
        /// Property RnMeta
        /// </summary>
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta ("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string [] {}, new string [] {  "0-4294967295"});

        /// <summary>
        /// Property StatusMeta
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta ("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string [] {}, new string [] {  "0-4294967295"});

        /// <summary>
        /// OutputOnly access and the fixed naming pattern "id" mean this container is read from the
        /// controller and never named by the client; "IdentSubj" is the one child class name it
        /// lists.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("IdentCont", "identCont", "id", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string [] { "IdentSubj" }, new string [] {  "admin" }, new AciPropertyMeta[]{DnMeta,LcOwnMeta,ModTsMeta,RnMeta,StatusMeta});

        /// <summary>
		/// Write attribute which are available in the class model definition.
		/// Writes attribute in XML format with closing element
		/// <param name="w">XmlWriter object</param>
		/// <param name="option">Which attributes to write</param>
		/// </summary>
		public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
			 WriteXml(w, "identCont", option);
		}

		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // In Dirty mode an unchanged object writes nothing at all, not even an empty element,
            // so the parent output simply omits it.
            if (option == WriteXmlOption.Dirty && !IsDirty()) return;

            w.WriteStartElement(localName);

            // Every attribute is guarded by All, so in Dirty mode only the bare element and its
            // dirty children are written.
            if (option == WriteXmlOption.All) w.WriteAttributeString("childAction", this.childAction);
            if (option == WriteXmlOption.All) w.WriteAttributeString("dn", this.dn);
            if (option == WriteXmlOption.All) w.WriteAttributeString("lcOwn", this.lcOwn);
            if (option == WriteXmlOption.All) w.WriteAttributeString("modTs", this.modTs);
            // When rn is missing it is taken from the text after the last slash of dn; for dn
            // "uni/x/id" this writes rn "id".
            if (option == WriteXmlOption.All) w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
            if (option == WriteXmlOption.All) w.WriteAttributeString("status", this.status);

            // Children are written before the end element so they nest inside this element.
            childWriteXml(w, option);
            w.WriteEndElement();
		}

        /// <summary>
        /// Method allows to create class object through XmlReader input
        /// Note: Ensure XmlReader has moved to Element tag before parsing it through this method
        /// like r.MoveToContent()
        /// </summary>
        /// <param name="r">AciXmlReader object</param>
        /// <param name="Acihandle">AciHandle object of the method caller</param>
        public override void LoadFromXml( XmlReader r, AciHandle Acihandle = null)
        {
            // IsEmptyElement must be read before moving through attributes, because afterwards the
            // reader sits on an attribute and no longer reports it.
            bool empty = r.IsEmptyElement;
                    SetHandle(Acihandle);

            // Known attributes fill fields; unknown names go to xtraProperty with the first letter
            // upper-cased.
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
                        case "rn":
                            // If rn arrives empty, it is rebuilt from dn, but only when dn was
                            // read earlier in the attribute order.
                            this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                                break;
                        case "status":
                            this.status = r.Value;
                                break;
                        default:
                            this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                                break;
                    }
                }
                catch
                {
                    this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // A self-closing element has no children and no end tag, so reading on would consume
            // the parent's content.
            if(empty) return;

            while (r.Read())
            {
                // The first end element reached is this element's own, since each child's
                // LoadFromXml consumes its own end tag.
                if (r.NodeType == XmlNodeType.EndElement) return;

                if (r.NodeType != XmlNodeType.Element) continue;

                // The element name picks the child class; each child reads its own attributes and
                // subtree with the same handle.
                AciBase child = ClassFactory.CreateObject(r.Name);
                this.child.Add(child);
                child.LoadFromXml(r, Acihandle);
            }
        }

        public string MakePDn()
        {
            // Returns an empty string.
            return string.Format("");
        }
    }
}
