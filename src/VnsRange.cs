/*
 * Holds a named range with two text values and a yes/no value called not, loaded from and written
 * back to XML. LoadFromXml copies the element's attributes into the private fields and stores
 * unknown ones in xtraProperty. It then loads nested elements through ClassFactory until its end
 * tag. WriteXml writes the attributes only under the All option, then the children. The metadata
 * at the end makes name the key in the range-{name} template that MakeRn follows.
 */
using System;
using System.Linq;
using System.Text.RegularExpressions;
using System.Xml;
using System.Dynamic;
using System.Web;

namespace Calranex.Aci
{
	/// <summary>
	/// Every own field is a string, so no attribute here can fail a type conversion. The catch in
	/// LoadFromXml matters only when the Add in the default branch throws.
	/// </summary>
	public class VnsRange : ManagedObject
	{   
        private string childAction;
        private string lcOwn;
        private string modTs;
        private string name;
        /// <summary>
        /// The @ prefix lets the field be named not; the XML attribute and the metadata use plain
        /// not.
        /// </summary>
        private string @not;
        /// <summary>
        /// value1 and value2 are plain text. Their metadata marks both CreateOnly with bounds 0 and
        /// 512.
        /// </summary>
        private string value1;
        private string value2;
        /// <summary>
        /// Low four bits set (15). It hides the base constant, and MarkDirty assigns it as a whole
        /// rather than ORing it in.
        /// </summary>
        private new const uint FLD_MASK0 = 0b1111;

		public VnsRange() : base()
		{                        
		}
		
		/// <summary>
		/// Links both ways: the parent is set first, then this object is added to pMo, so pMo must
		/// not be null.
		/// </summary>
		public VnsRange(ManagedObject pMo) : base()
		{
			this.SetParentManagedObject (pMo);
			pMo.AddManagedObject (this);
		}
		
		public override void MarkDirty()
		{
			this.dirtyMask0 = FLD_MASK0;
		}
		
		protected internal string ChildAction
		{
			get { return this.childAction; }
		}
		
		public string LcOwn
		{
			get { return this.lcOwn; }
		}
		
		public string ModTs
		{
			get { return this.modTs; }
		}
		
		public string Name
		{
			get { return this.name; }
		}
		
		public string Not
		{
			get { return this.@not; }
		}
		
		public string Value1
		{
			get { return this.value1; }
		}
		
		public string Value2
		{
			get { return this.value2; }
		}
		
        /// <summary>
        /// Appends without setting mo's parent, unlike the parent-taking constructor.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            this.child.Add(mo);
        }

        /// <summary>
        /// Uses the element name vnsRange, the same name given to Meta.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
		{
            this.WriteXml(w, "vnsRange", option);
        }
        
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // Under Dirty, a clean object writes nothing, children included. A dirty one writes a
            // bare element, because each attribute below requires All.
            if (option == WriteXmlOption.Dirty)
            {
                if (!this.IsDirty())
                    return;
            }
            w.WriteStartElement(localName);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("childAction", this.childAction);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("dn", this.dn);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("lcOwn", this.lcOwn);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("modTs", this.modTs);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("name", this.name);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("not", this.@not);
            // Same dn-to-rn rule as elsewhere: with dn uni/tn-a/range-web and no rn, the written
            // rn is range-web.
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn) ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("status", this.status);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("value1", this.value1);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("value2", this.value2);
            // Children follow the attributes because XmlWriter accepts attributes only before an
            // element's content.
            this.childWriteXml(w, option);
            w.WriteEndElement();
        }		
		
		public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
		{
    		// Read before moving onto the attributes, since IsEmptyElement is only meaningful on
    		// the element node.
    		var isEmptyElement = r.IsEmptyElement;
    		SetHandle(Acihandle);
            // Reading attributes of the element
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
                        case "not":
                            this.@not = r.Value;
                            break;
                        case "rn":
                            // dn is used here only if the dn attribute appeared earlier in the
                            // element; otherwise an empty rn stays empty.
                            this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn) ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "status":
                            this.status = r.Value;
                            break;
                        case "value1":
                            this.value1 = r.Value;
                            break;
                        case "value2":
                            this.value2 = r.Value;
                            break;
                            
                        default:
                            // Attributes this class does not model are kept under the key
                            // Utils.FirstCharUpper makes from the name.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch
                {
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // A self-closing element has no children or end tag, so the method stops before
            // reading into the parent's content.
            if (isEmptyElement)
                return;
            // Reading child managed objects if any
            while (r.Read())
            {
                // A child loaded by this same method returns on its own end tag, so the first end
                // tag met here closes this element. Text and other non-element nodes are skipped.
                if (r.NodeType == System.Xml.XmlNodeType.EndElement)
                     return;
                 if (r.NodeType != System.Xml.XmlNodeType.Element)
                     continue;
                // The element name selects the class. The object joins the child list before
                // loading its own subtree.
                AciBase child = ClassFactory.CreateObject(r.Name);
                this.child.Add(child);
                child.LoadFromXml(r, Acihandle);
            }
        }
        public override string MakeRn()
		{
            // Example: name web gives range-web. A null name gives range- with nothing after the
            // dash, because string.Format treats a null argument as empty.
            return string.Format("range-{0}", this.name);
        }
		public string MakePDn()
		{
		    // Always returns the literal None.
		    return string.Format("None");
		}

		   /// <summary>
		   /// Kept apart from the privilege list passed to Meta, so a change to one has to be
		   /// repeated in the other.
		   /// </summary>
		   public static string[] AccessPrivilege = {"admin"};
        public static readonly 
		     AciPropertyMeta
		     DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly , 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
		     public static readonly 
		     AciPropertyMeta
		     LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly , null, null, null, new string[] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[] {"0-4294967295"});
		     public static readonly 
		     AciPropertyMeta
		     ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly , null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] {"0-4294967295"});
		     /// <summary>
		     /// The only Naming property here. The pattern allows 1 to 16 letters, digits, hyphens,
		     /// dots, colons or underscores.
		     /// </summary>
		     public static readonly 
		     AciPropertyMeta
		     NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming , null, null, @"[\-\.:_a-zA-Z0-9]{1,16}", new string[] {}, new string[] {"0-4294967295"});
		     /// <summary>
		     /// Accepts true, false, yes and no, plus defaultValue, and is marked CreateOnly.
		     /// </summary>
		     public static readonly 
		     AciPropertyMeta
		     NotMeta = new AciPropertyMeta("Not", "not", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.CreateOnly , null, null, null, new string[] {"defaultValue", "false", "no", "true", "yes"}, new string[] {"0-4294967295"});
		     public static readonly 
		     AciPropertyMeta
		     RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly , 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
		     /// <summary>
		     /// The only ReadWrite property. Up to three of created, modified and deleted,
		     /// comma-joined.
		     /// </summary>
		     public static readonly 
		     AciPropertyMeta
		     StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite , null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});
		     public static readonly 
		     AciPropertyMeta
		     Value1Meta = new AciPropertyMeta("Value1", "value1", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.CreateOnly , 0, 512, null, new string[] {}, new string[] {"0-4294967295"});
		     public static readonly 
		     AciPropertyMeta
		     Value2Meta = new AciPropertyMeta("Value2", "value2", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.CreateOnly , 0, 512, null, new string[] {}, new string[] {"0-4294967295"});
        
        /// <summary>
        /// Must stay below the property metas it lists, since static initialisers run in text
        /// order. The list has nine entries and omits childAction.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta ("VnsRange", "vnsRange", "range-{name}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {}, 
		      new string[] {"admin"}, 
		      new AciPropertyMeta[] {DnMeta, LcOwnMeta, ModTsMeta, NameMeta, NotMeta, RnMeta, StatusMeta, Value1Meta, Value2Meta}
		     );
	}
}
