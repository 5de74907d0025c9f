/*
 * Models one pre-login banner object and moves it to and from XML. Each public setter checks its
 * value against a pattern and sets a bit in dirtyMask0, and WriteXml reads those bits so that the
 * Dirty option emits only changed attributes. LoadFromXml fills the fields straight from
 * attributes, bypassing the setters and their dirty bits. It keeps unknown or unparsable
 * attributes in xtraProperty and builds child objects recursively through ClassFactory. The static
 * meta fields at the end describe each attribute's access type, pattern and allowed values.
 */
using System;
using System.Xml;
using System.ComponentModel.DataAnnotations;
using System.Web;
using System.Text.RegularExpressions;
namespace Calranex.Aci
{
    public class AaaPreLoginBanner : ManagedObject
    {
        #region CONSTANTS

        #endregion

        #region PROPERTIES

        private string childAction;
        private string descr;
        private string guiMessage;
        private string lcOwn;
        private string message;
        private string modTs;
        private string name;
        private string ownerKey;
        private string ownerTag;
        /// <summary>
        /// Filled only from the uid attribute on load; a value that does not fit a ushort is kept
        /// as text in xtraProperty instead.
        /// </summary>
        private ushort uid;

        #endregion

        #region CONSTRUCTOR

        // Constructor
		public AaaPreLoginBanner()
         {
        }

       // Constructor to set parents Managed object
        public AaaPreLoginBanner(ManagedObject pMo)
        {
            // The parent is recorded first and the parent's child list then gets this object, so
            // both directions of the link exist once construction ends.
            SetParentManagedObject(pMo);  pMo.AddManagedObject(this);
        }

        #endregion

        #region IMPLEMENTATION

        // Implements whole property dirty in case of child object change
        public override void MarkDirty()
        {
           // FLD_MASK0 is 1023, bits 0 to 9. This flags every attribute WriteXml gates on: the six
           // field bits below plus bits 1, 2, 4 and 8, which WriteXml tests for dn, rn, status and
           // the extra properties.
           dirtyMask0 = FLD_MASK0;
        }
        #endregion

        #region FIELD CONTROL FLAGS

        /// <summary>
        /// Field flags start at bit 4 because WriteXml tests bits 0 to 3 directly as 1, 2, 4 and 8.
        /// </summary>
        private const uint FLD_MASK0_DESCR = (uint)1U << 4;
        private const uint FLD_MASK0_GUIMESSAGE = (uint)1U << 5;
        private const uint FLD_MASK0_MESSAGE = (uint)1U << 6;
        private const uint FLD_MASK0_NAME = (uint)1U << 7;
        private const uint FLD_MASK0_OWNERKEY = (uint)1U << 8;
        private const uint FLD_MASK0_OWNERTAG = (uint)1U << 9;
        /// <summary>
        /// All ten bits in use: (1 &lt;&lt; 10) - 1 = 1023.
        /// </summary>
        private const uint FLD_MASK0 = (1U << 10) - 1;

        #endregion

        #region GET-SET Properties

        
        //Write only properties are not allowed. Client Properties are create and update which identify a property of the object as writable and can be used
        
        protected internal string ChildAction { get { return childAction; } }
        
        /// <summary>
        /// Each setter below validates first, then marks its bit, then stores, so a rejected value
        /// neither changes the field nor makes the object dirty.
        /// </summary>
        [RegularExpression(@"^[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}$")]
		public string Descr { get { return descr; } set { Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "Descr" }); dirtyMask0 |= FLD_MASK0_DESCR; descr = value; } }

        /// <summary>
        /// Message and GuiMessage share this pattern, which allows up to 3200 characters and a
        /// different punctuation set from Descr.
        /// </summary>
        [RegularExpression(@"^[ !""',\./:;<=>\?@\[\\\]\^_a-zA-Z0-9]{0,3200}$")]
		public string GuiMessage { get { return guiMessage; } set { Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "GuiMessage" }); dirtyMask0 |= FLD_MASK0_GUIMESSAGE; guiMessage = value; } }

        
		/// <summary>
		/// Read-only values such as LcOwn, ModTs and Uid have no dirty bit and are written only
		/// under the All option.
		/// </summary>
		public string LcOwn { get { return lcOwn; } }
		
		[RegularExpression(@"^[ !""',\./:;<=>\?@\[\\\]\^_a-zA-Z0-9]{0,3200}$")]
		public string Message { get { return message; } set { Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "Message" }); dirtyMask0 |= FLD_MASK0_MESSAGE; message = value; } }

        
		public string ModTs { get { return modTs; } }
		
		[RegularExpression(@"^[\-\.:_a-zA-Z0-9]{0,64}$")]
		public string Name { get { return name; } set { Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "Name" }); dirtyMask0 |= FLD_MASK0_NAME; name = value; } }

        [RegularExpression(@"^[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}$")]
		public string OwnerKey { get { return ownerKey; } set { Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "OwnerKey" }); dirtyMask0 |= FLD_MASK0_OWNERKEY; ownerKey = value; } }

        [RegularExpression(@"^[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,64}$")]
		public string OwnerTag { get { return ownerTag; } set { Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "OwnerTag" }); dirtyMask0 |= FLD_MASK0_OWNERTAG; ownerTag = value; } }

        
		public ushort Uid { get { return uid; } }


        #endregion

        #region Child Operations

        /// <summary>
        /// Adds to the child list only; unlike the constructor that takes a parent, it does not set
        /// the child's parent.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            this.child.Add(mo);
        }
        #endregion

        #region WRITERS

        public override void WriteXml(System.Xml.XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "aaaPreLoginBanner", option);
        }
        public override void WriteXml(System.Xml.XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
		{
			// Under Dirty, a clean object writes nothing at all, not even an empty element.
			if (option == WriteXmlOption.Dirty && !IsDirty()) { return; }

            
            w.WriteStartElement(localName);
            
            
            // All writes every attribute and Dirty writes only those whose bit is set. An option
            // that is neither writes the settable attributes but leaves out childAction, lcOwn,
            // modTs and uid.
            if (option == WriteXmlOption.All)
            { w.WriteAttributeString("childAction", childAction); }            
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_DESCR) != 0)
            { w.WriteAttributeString("descr", descr); }
            
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 1) != 0)
            { w.WriteAttributeString("dn", dn); }            
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_GUIMESSAGE) != 0)
            { w.WriteAttributeString("guiMessage", guiMessage); }
            
            if (option == WriteXmlOption.All)
            { w.WriteAttributeString("lcOwn", lcOwn); }            
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_MESSAGE) != 0)
            { w.WriteAttributeString("message", message); }
            
            if (option == WriteXmlOption.All)
            { w.WriteAttributeString("modTs", modTs); }            
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_NAME) != 0)
            { w.WriteAttributeString("name", name); }            
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_OWNERKEY) != 0)
            { w.WriteAttributeString("ownerKey", ownerKey); }            
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_OWNERTAG) != 0)
            { w.WriteAttributeString("ownerTag", ownerTag); }
            
            // When rn is empty but dn is set, rn is cut from dn. The pattern tracks square-bracket
            // depth and strips everything up to the last slash outside brackets, so
            // uni/userext/preloginbanner gives preloginbanner, and a slash inside [a/b] is not
            // taken as a separator.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 2) != 0)
            { w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/","") : rn); }
            
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 4) != 0)
            { w.WriteAttributeString("status", status); }            
            // uid is skipped when xtraProperty already holds a Uid entry, as it does when the uid
            // text failed to parse on load. The loop below then writes that raw text, so the
            // attribute is not emitted twice.
            if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid"))
            { w.WriteAttributeString("uid", XmlConvert.ToString(uid)); }            
            // This condition governs only the foreach below, which writes each extra property
            // under its key with the first letter lowered.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 8) != 0)
            foreach (var xp in xtraProperty)  { w.WriteAttributeString(Utils.FirstCharLower(xp.Key), xp.Value); }
            
            // Children are written after the attributes, while the start tag is still open.
            childWriteXml(w, option);

            w.WriteEndElement();
        }
        #endregion

        #region READERS

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            //Following conditions add in case of no child tag. In case of empty element
            var skip = r.IsEmptyElement;
            SetHandle(Acihandle);
            // Values are stored as raw text without going through the setters, so loaded data is
            // neither validated nor marked dirty.
            while (r.MoveToNextAttribute())
            {
                // Any failure inside the switch is caught per attribute, so one bad value ends up
                // in xtraProperty and loading continues with the next attribute.
                try { 
                switch (r.Name)
                {
                case "childAction":
                    childAction = r.Value;
                    break;
                
                case "descr":
                    descr = r.Value;
                    break;
                
                case "dn":
                    dn = r.Value;
                    break;
                
                case "guiMessage":
                    guiMessage = r.Value;
                    break;
                
                case "lcOwn":
                    lcOwn = r.Value;
                    break;
                
                case "message":
                    message = r.Value;
                    break;
                
                case "modTs":
                    modTs = r.Value;
                    break;
                
                case "name":
                    name = r.Value;
                    break;
                
                case "ownerKey":
                    ownerKey = r.Value;
                    break;
                
                case "ownerTag":
                    ownerTag = r.Value;
                    break;
                
                case "rn":
                    // Uses whatever dn holds at this point, so an empty rn is derived from the
                    // loaded dn only when dn came earlier in the attribute order.
                    rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/","") : r.Value;
                    break;
                
                case "status":
                    status = r.Value;
                    break;
                
                case "uid":
                    // Text that is not a number, or that exceeds 65535, throws here, and the catch
                    // below keeps it as text under Uid.
                    uid = XmlConvert.ToUInt16(r.Value);
                    break;
                
                  default  : 
                     // Add throws on a key already present, such as a repeated unknown attribute;
                     // the catch then overwrites the entry instead.
                     xtraProperty.Add(Utils.FirstCharUpper(r.Name) , r.Value);
                     break;
                }
            }
            catch
             {xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
}}

            // A self-closing element has no content or end element, so reading further would
            // consume the parent's nodes.
            if (skip) { return; }
                    
            
            while (r.Read())
            {
                //Break if EndElement.
                if (r.NodeType == System.Xml.XmlNodeType.EndElement)
                {
                    return;
                }
                else if(r.NodeType != System.Xml.XmlNodeType.Element)
                {
                    continue;   
                }
                //Child objects
                AciBase child = (AciBase)ClassFactory.CreateObject(r.Name);
                this.child.Add(child);
                child.LoadFromXml(r, Acihandle);
            }
        }

        #endregion
        #region MO Name

       
        public override string MakeRn()
        {
            // Fixed relative name, the same for every instance whatever the name property holds.
            return @"preloginbanner";

        }
        public string MakePDn()
        {
            // Fixed parent dn; the format string has no placeholders, so the text is returned
            // unchanged.
            return string.Format(@"uni/userext");
        }

        #endregion

        #region META DEFINITION

        /// <summary>
        /// The same two privileges are passed again to Meta below.
        /// </summary>
        public static string[] AccessPrivilege = new string[] {"aaa", "admin"};

        /// <summary>
        /// The patterns in these entries repeat the setters' RegularExpression patterns without the
        /// ^ and $ anchors; only Dn and Rn carry the 0 and 256 values where the others pass null.
        /// </summary>
        public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta GuiMessageMeta = new AciPropertyMeta("GuiMessage", "guiMessage", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !""',\./:;<=>\?@\[\\\]\^_a-zA-Z0-9]{0,3200}", new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta MessageMeta = new AciPropertyMeta("Message", "message", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !""',\./:;<=>\?@\[\\\]\^_a-zA-Z0-9]{0,3200}", new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.CreateOnly, null, null, @"[\-\.:_a-zA-Z0-9]{0,64}", new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta OwnerKeyMeta = new AciPropertyMeta("OwnerKey", "ownerKey", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta OwnerTagMeta = new AciPropertyMeta("OwnerTag", "ownerTag", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,64}", new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// Allows up to three comma-joined words from created, modified and deleted, or an empty
        /// value.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        #endregion

        #region VERSION


        /// <summary>
        /// Lists all twelve property metas above; childAction has none.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("AaaPreLoginBanner", "aaaPreLoginBanner", "preloginbanner", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, new string[] {"AaaRtPreLoginBanner", "FaultDelegate"}, new string[] {"aaa", "admin"}, new AciPropertyMeta[] {AaaPreLoginBanner.DescrMeta, AaaPreLoginBanner.DnMeta, AaaPreLoginBanner.GuiMessageMeta, AaaPreLoginBanner.LcOwnMeta, AaaPreLoginBanner.MessageMeta, AaaPreLoginBanner.ModTsMeta, AaaPreLoginBanner.NameMeta, AaaPreLoginBanner.OwnerKeyMeta, AaaPreLoginBanner.OwnerTagMeta, AaaPreLoginBanner.RnMeta, AaaPreLoginBanner.StatusMeta, AaaPreLoginBanner.UidMeta});
        #endregion
    }}
