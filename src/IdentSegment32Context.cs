/*
 * Holds a read-only set of attributes for a context object, filled from an XML element by
 * LoadFromXml and written back by WriteXml in the same way as IdentSegment32 but with fewer
 * attributes. LoadFromXml puts known attributes in private fields and unknown or unparsable ones
 * in xtraProperty, then builds a child for each nested element through ClassFactory. WriteXml
 * writes the attributes and delegates children to childWriteXml. Unlike IdentSegment32, From and
 * To are marked ReadOnly rather than Naming, no MakeRn is defined here, and Meta's third argument
 * is the fixed string "identSegment32" instead of a template with placeholders.
 */
using System;
using System.Xml;
using System.Text.RegularExpressions;
using Microsoft.CSharp.RuntimeBinder;

namespace Calranex.Aci
{
    public class IdentSegment32Context : ManagedObject
    {
        #region Public Constructors
        public IdentSegment32Context() 
        {
        }
		
        /// <summary>
        /// Sets the parent and also registers this object in the parent's collection, so both
        /// directions of the link exist after construction.
        /// </summary>
        public IdentSegment32Context(ManagedObject pMo) 
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        #endregion

        /// <summary>
        /// Assigns 15, setting the low four bits of dirtyMask0 and clearing any others, rather than
        /// adding bits to the existing mask.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }

        #region Public Properties

		protected internal string ChildAction
        {  
            get { return childAction; }
        }

        public uint From 
        {  
            get { return from; }
        }

        public uint Id 
        {  
            get { return id; }
        }

        public string LcOwn 
        {  
            get { return lcOwn; }
        }

        public string ModTs 
        {  
            get { return modTs; }
        }

        public string Profile 
        {  
            get { return profile; }
        }

        public uint To 
        {  
            get { return to; }
        }
        #endregion

        #region Public Methods

        /// <summary>
        /// The cast throws InvalidCastException for an object that is not an AciBase. Repeated adds
        /// store the same object more than once.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            child.Add((AciBase)mo);
        }

        /// <summary>
        /// Uses "identSegment32Context", the same XML name that Meta declares.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option=WriteXmlOption.All)
        { 
            WriteXml(w, "identSegment32Context", option);
        }
		
        /// <summary>
        /// Under the Dirty option nothing is written unless IsDirty reports true. Because every
        /// attribute is gated on All, any option other than All writes only the empty element and
        /// what childWriteXml emits.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option=WriteXmlOption.All) 
        {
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
                w.WriteAttributeString("dn", dn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("from", System.Xml.XmlConvert.ToString(from));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("id", System.Xml.XmlConvert.ToString(id));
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
                w.WriteAttributeString("profile", profile);
            }
            if (option == WriteXmlOption.All)
            {
                // An empty rn is rebuilt by stripping the longest prefix of dn ending in a '/'
                // outside balanced brackets, for example "top/ctx" gives "ctx" and "a/b[x/y]"
                // gives "b[x/y]".
                w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("status", status);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("to", System.Xml.XmlConvert.ToString(to));
            }
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        /// <summary>
        /// Consumes this element's attributes, then its child elements, and returns with the reader
        /// on this element's end tag, or still on the attributes when the element is empty.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Must be read before moving to attributes, because on an attribute node
            // IsEmptyElement is false.
            bool IsEmpty = r.IsEmptyElement;
            SetHandle(Acihandle);
            while (r.MoveToNextAttribute()) 
            {
                try
                {
                    // A bad number such as "-1" makes XmlConvert.ToUInt32 throw, so the catch
                    // stores the raw text in xtraProperty and the field keeps its earlier value.
                    switch (r.Name) 
                    {
                        case "childAction":
                            this.childAction = r.Value;
                            break;
                        case "dn":
                            this.dn = r.Value;
                            break;
                        case "from":
                            this.from = System.Xml.XmlConvert.ToUInt32(r.Value);
                            break;
                        case "id":
                            this.id = System.Xml.XmlConvert.ToUInt32(r.Value);
                            break;
                        case "lcOwn":
                            this.lcOwn = r.Value;
                            break;
                        case "modTs":
                            this.modTs = r.Value;
                            break;
                        case "profile":
                            this.profile = r.Value;
                            break;
                        case "rn":
                            // The dn fallback only applies when dn appeared before rn on the
                            // element. Otherwise an empty value is stored unchanged.
                            this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "status":
                            this.status = r.Value;
                            break;
                        case "to":
                            this.to = System.Xml.XmlConvert.ToUInt32(r.Value);
                            break;
                        default:
                            // Add throws for a key seen before, and the catch then overwrites it,
                            // so the last duplicate attribute wins.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch {
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // A self-closing element has no content or end tag, and reading on would consume the
            // parent's nodes.
            if (IsEmpty)
            {
                return;
            }
            while (r.Read()) 
            {
                // Children return on their own end tags, so the end tag met here closes this
                // element.
                if (r.NodeType == XmlNodeType.EndElement)
                {
                    return;
                }
                if (r.NodeType != XmlNodeType.Element)
                { 
                    continue;
                }
                // The child is in the list before it loads, so a load that throws leaves it there
                // half filled.
                AciBase child = ClassFactory.CreateObject(r.Name);
                this.child.Add(child);
                child.LoadFromXml(r, Acihandle);
            }
        }

        /// <summary>
        /// Always returns the literal "None", independent of any field.
        /// </summary>
        public string MakePDn()
        {
            return string.Format("None");
        }
        
		#endregion

        #region Public Class Variables
        public static string[] AccessPrivilege = new String[] {"admin"};	

        #region Public Class Dn
        
		public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn","dn", typeof(String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (UInt32)0,(UInt32)256, null, new string[] {}, new string[] {"0-4294967295"} );
        #endregion

        #region Public Class From
        
		/// <summary>
		/// Unlike IdentSegment32, From and To are marked ReadOnly here, and no MakeRn in this class
		/// formats them into a name.
		/// </summary>
		public static readonly AciPropertyMeta FromMeta = new AciPropertyMeta("From","from", typeof(UInt32), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(UInt32?), default(UInt32?), null, new string[] {}, new string[] {"0-4294967295"} );
        #endregion

        #region Public Class Id
        
		public static readonly AciPropertyMeta IdMeta = new AciPropertyMeta("Id","id", typeof(UInt32), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(UInt32?), default(UInt32?), null, new string[] {}, new string[] {"0-4294967295"} );
        #endregion

        #region Public Class LcOwn
        
		/// <summary>
		/// LoadFromXml accepts any text for lcOwn. These listed values are not enforced in this
		/// class.
		/// </summary>
		public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn","lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[] {"0-4294967295"} );
        #endregion

        #region Public Class ModTs
        
		/// <summary>
		/// The pattern describes a date, 'T', and a time with optional milliseconds and optional
		/// +hh:mm offset, with "never" also listed as a value.
		/// </summary>
		public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs","modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] {"0-4294967295"} );
        #endregion

        #region Public Class Profile
        
		public static readonly AciPropertyMeta ProfileMeta = new AciPropertyMeta("Profile","profile", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] {"defaultValue", "large", "medium", "small"}, new string[] {"0-4294967295"} );
        #endregion

        #region Public Class Rn
        
		public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn","rn", typeof(String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (UInt32)0,(UInt32)256, null, new string[] {}, new string[] {"0-4294967295"} );
        #endregion

        #region Public Class Status
        
		/// <summary>
		/// Status is the only ReadWrite property in this class. The pattern permits up to three
		/// comma-separated words from created, modified and deleted.
		/// </summary>
		public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status","status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, default(uint?), default(uint?), @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"} );
        #endregion

        #region Public Class To
        
		public static readonly AciPropertyMeta ToMeta = new AciPropertyMeta("To","to", typeof(UInt32), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(UInt32?), default(UInt32?), null, new string[] {}, new string[] {"0-4294967295"} );
        #endregion

        #region Public Class Meta
		/// <summary>
		/// Lists the nine property metas. The third argument is the plain string "identSegment32"
		/// with no {from} or {to} placeholders, and the string list that IdentSegment32 fills with
		/// "FaultInst" is empty here.
		/// </summary>
		public static readonly AciMoMeta Meta = new AciMoMeta("IdentSegment32Context","identSegment32Context", "identSegment32", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {}, new string[] {"admin"}, 
        new AciPropertyMeta[] {
            DnMeta,
            FromMeta,
            IdMeta,
            LcOwnMeta,
            ModTsMeta,
            ProfileMeta,
            RnMeta,
            StatusMeta,
            ToMeta,
            }
        );
        #endregion
        #endregion

		#region Private members
		
        private string childAction;
        private uint from;
        private uint id;
        private string lcOwn;
        private string modTs;
        private string profile;
        private uint to;
		
		/// <summary>
		/// Holds 15, the four low bits, which MarkDirty assigns to dirtyMask0.
		/// </summary>
		private const uint FLD_MASK0 = (uint)15;
		#endregion
    }
    
}
