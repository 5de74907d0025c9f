/*
 * Holds a read-only set of uint and string attributes for an object named from its from and to
 * bounds, filled from an XML element by LoadFromXml and written back by WriteXml. LoadFromXml
 * stores each known attribute in a private field, sends unknown or unparsable ones to
 * xtraProperty, and then builds a child object through ClassFactory for each nested element.
 * WriteXml emits the same attributes and then hands the children to childWriteXml. When rn is
 * empty, both paths derive it from dn with the same bracket-aware regex. The static
 * AciPropertyMeta fields describe each attribute and are gathered into Meta, whose naming template
 * matches the string MakeRn builds.
 */
using System;
using System.Xml;
using System.Text.RegularExpressions;
using Microsoft.CSharp.RuntimeBinder;

namespace Calranex.Aci
{
    public class IdentSegment32 : ManagedObject
    {
        #region Public Constructors
        public IdentSegment32() 
        {
        }
		
        /// <summary>
        /// Links both ways, setting this object's parent and adding it to the parent's collection,
        /// so the object can be reached from either side once constructed.
        /// </summary>
        public IdentSegment32(ManagedObject pMo) 
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        #endregion

        /// <summary>
        /// Assigns 15 rather than or-ing bits in, so the low four bits of dirtyMask0 are all set at
        /// once and any other bits already in the mask are cleared.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }

        #region Public Properties

        public uint AllocSize 
        {  
            get { return allocSize; }
        }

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

        public uint InstSize 
        {  
            get { return instSize; }
        }

        public uint LastAssigned 
        {  
            get { return lastAssigned; }
        }

        public string LcOwn 
        {  
            get { return lcOwn; }
        }

        public string ModTs 
        {  
            get { return modTs; }
        }

        public string OperSt 
        {  
            get { return operSt; }
        }

        public string Profile 
        {  
            get { return profile; }
        }

        public uint Size 
        {  
            get { return size; }
        }

        public uint To 
        {  
            get { return to; }
        }
        #endregion

        #region Public Methods

        /// <summary>
        /// The cast throws InvalidCastException for an object that is not an AciBase, and nothing
        /// checks for duplicates, so adding the same object twice stores it twice.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            child.Add((AciBase)mo);
        }

        /// <summary>
        /// Uses "identSegment32" as the element name, the same XML name that Meta declares, so
        /// output from this overload can be read back under that tag.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option=WriteXmlOption.All)
        { 
            WriteXml(w, "identSegment32", option);
        }
		
        /// <summary>
        /// Writes nothing at all under the Dirty option when IsDirty reports false. Every attribute
        /// below is gated on option == All, so under any other option only the bare element and
        /// whatever childWriteXml writes are produced.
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
                w.WriteAttributeString("allocSize", System.Xml.XmlConvert.ToString(allocSize));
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
                w.WriteAttributeString("from", System.Xml.XmlConvert.ToString(from));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("id", System.Xml.XmlConvert.ToString(id));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("instSize", System.Xml.XmlConvert.ToString(instSize));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("lastAssigned", System.Xml.XmlConvert.ToString(lastAssigned));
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
                w.WriteAttributeString("operSt", operSt);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("profile", profile);
            }
            if (option == WriteXmlOption.All)
            {
                // When rn is empty, the regex removes the longest prefix of dn that ends in a '/'
                // lying outside balanced square brackets. For example, dn "top/seg32-1-10" gives
                // "seg32-1-10", and dn "a/b[x/y]" gives "b[x/y]" because the slash inside the
                // brackets is skipped.
                w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("size", System.Xml.XmlConvert.ToString(size));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("status", status);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("to", System.Xml.XmlConvert.ToString(to));
            }
            // Children are written before WriteEndElement so they nest inside this element.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        /// <summary>
        /// Reads the attributes of the element the reader is positioned on, then the child
        /// elements, and leaves the reader on this element's end tag, or on the attribute nodes
        /// when the element is empty.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Captured before the attribute loop because IsEmptyElement reports false once the
            // reader has moved onto an attribute node.
            bool IsEmpty = r.IsEmptyElement;
            SetHandle(Acihandle);
            while (r.MoveToNextAttribute()) 
            {
                try
                {
                    // XmlConvert.ToUInt32 throws on input such as "-1", "4294967296" or "abc". The
                    // catch below then keeps the raw text, and the field keeps its earlier value.
                    switch (r.Name) 
                    {
                        case "allocSize":
                            this.allocSize = System.Xml.XmlConvert.ToUInt32(r.Value);
                            break;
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
                        case "instSize":
                            this.instSize = System.Xml.XmlConvert.ToUInt32(r.Value);
                            break;
                        case "lastAssigned":
                            this.lastAssigned = System.Xml.XmlConvert.ToUInt32(r.Value);
                            break;
                        case "lcOwn":
                            this.lcOwn = r.Value;
                            break;
                        case "modTs":
                            this.modTs = r.Value;
                            break;
                        case "operSt":
                            this.operSt = r.Value;
                            break;
                        case "profile":
                            this.profile = r.Value;
                            break;
                        case "rn":
                            // Derivation only works when the dn attribute came earlier on the
                            // element. If rn comes first, dn is still unset from this element and
                            // the empty value is stored as is.
                            this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "size":
                            this.size = System.Xml.XmlConvert.ToUInt32(r.Value);
                            break;
                        case "status":
                            this.status = r.Value;
                            break;
                        case "to":
                            this.to = System.Xml.XmlConvert.ToUInt32(r.Value);
                            break;
                        default:
                            // Dictionary Add throws on a repeated key. The catch below then
                            // overwrites the earlier value, so the last occurrence wins.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch {
                    // Stores the raw value under the key made by Utils.FirstCharUpper from the
                    // attribute name, so a malformed "size" ends up in xtraProperty rather than
                    // being lost.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // A self-closing element has no end tag to read, so looping further would consume the
            // parent's nodes.
            if (IsEmpty)
            {
                return;
            }
            while (r.Read()) 
            {
                // This is reached only after each child has consumed its own subtree, so the first
                // end tag seen here is this element's own.
                if (r.NodeType == XmlNodeType.EndElement)
                {
                    return;
                }
                if (r.NodeType != XmlNodeType.Element)
                { 
                    continue;
                }
                // Each child is added to the list before it loads. If its LoadFromXml throws, the
                // partly filled object stays in child.
                AciBase child = ClassFactory.CreateObject(r.Name);
                this.child.Add(child);
                child.LoadFromXml(r, Acihandle);
            }
        }

        /// <summary>
        /// Builds the name from the two Naming properties, for example from = 5 and to = 20 gives
        /// "seg32-5-20", which is the pattern in Meta's "seg32-{from}-{to}" template.
        /// </summary>
        public override string MakeRn()
        {
            return string.Format("seg32-{0}-{1}",from.ToString(),to.ToString());
        }
		
        /// <summary>
        /// Returns the fixed text "None" whatever the object's state.
        /// </summary>
        public string MakePDn()
        {
            return string.Format("None");
        }
        
		#endregion

        #region Public Class Variables
        public static string[] AccessPrivilege = new String[] {"admin"};	

        #region Public Class AllocSize
        
		/// <summary>
		/// The range "0-4294967295" spans every uint value, so it adds no limit beyond the field's
		/// type.
		/// </summary>
		public static readonly AciPropertyMeta AllocSizeMeta = new AciPropertyMeta("AllocSize","allocSize", typeof(UInt32), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(UInt32?), default(UInt32?), null, new string[] {}, new string[] {"0-4294967295"} );
        #endregion

        #region Public Class Dn
        
		public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn","dn", typeof(String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (UInt32)0,(UInt32)256, null, new string[] {}, new string[] {"0-4294967295"} );
        #endregion

        #region Public Class From
        
		/// <summary>
		/// From and To are the two properties marked Naming, matching the placeholders in Meta's
		/// name template and the values MakeRn formats.
		/// </summary>
		public static readonly AciPropertyMeta FromMeta = new AciPropertyMeta("From","from", typeof(UInt32), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, default(UInt32?), default(UInt32?), null, new string[] {}, new string[] {"0-4294967295"} );
        #endregion

        #region Public Class Id
        
		/// <summary>
		/// Id is the only property marked CreateOnly.
		/// </summary>
		public static readonly AciPropertyMeta IdMeta = new AciPropertyMeta("Id","id", typeof(UInt32), _VersionMeta.Version102j, AciPropertyMeta.AccessType.CreateOnly, default(UInt32?), default(UInt32?), null, new string[] {}, new string[] {"0-4294967295"} );
        #endregion

        #region Public Class InstSize
        
		public static readonly AciPropertyMeta InstSizeMeta = new AciPropertyMeta("InstSize","instSize", typeof(UInt32), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(UInt32?), default(UInt32?), null, new string[] {}, new string[] {"0-4294967295"} );
        #endregion

        #region Public Class LastAssigned
        
		public static readonly AciPropertyMeta LastAssignedMeta = new AciPropertyMeta("LastAssigned","lastAssigned", typeof(UInt32), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(UInt32?), default(UInt32?), null, new string[] {}, new string[] {"0-4294967295"} );
        #endregion

        #region Public Class LcOwn
        
		/// <summary>
		/// The listed strings are the values declared for LcOwn. LoadFromXml stores whatever text
		/// arrives without checking it against them.
		/// </summary>
		public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn","lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[] {"0-4294967295"} );
        #endregion

        #region Public Class ModTs
        
		/// <summary>
		/// The pattern describes a date, a 'T', and a time with optional three-digit fraction and
		/// optional +hh:mm offset. "never" is also listed as a value.
		/// </summary>
		public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs","modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] {"0-4294967295"} );
        #endregion

        #region Public Class OperSt
        
		public static readonly AciPropertyMeta OperStMeta = new AciPropertyMeta("OperSt","operSt", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] {"defaultValue", "disabled", "enabled", "uninitialized"}, new string[] {"0-4294967295"} );
        #endregion

        #region Public Class Profile
        
		public static readonly AciPropertyMeta ProfileMeta = new AciPropertyMeta("Profile","profile", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] {"defaultValue", "large", "medium", "small"}, new string[] {"0-4294967295"} );
        #endregion

        #region Public Class Rn
        
		public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn","rn", typeof(String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (UInt32)0,(UInt32)256, null, new string[] {}, new string[] {"0-4294967295"} );
        #endregion

        #region Public Class Size
        
		public static readonly AciPropertyMeta SizeMeta = new AciPropertyMeta("Size","size", typeof(UInt32), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(UInt32?), default(UInt32?), null, new string[] {}, new string[] {"0-4294967295"} );
        #endregion

        #region Public Class Status
        
		/// <summary>
		/// Status is the only property marked ReadWrite. Its pattern allows up to three
		/// comma-separated words from created, modified and deleted, for example
		/// "created,modified".
		/// </summary>
		public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status","status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, default(uint?), default(uint?), @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"} );
        #endregion

        #region Public Class To
        
		public static readonly AciPropertyMeta ToMeta = new AciPropertyMeta("To","to", typeof(UInt32), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, default(UInt32?), default(UInt32?), null, new string[] {}, new string[] {"0-4294967295"} );
        #endregion

        #region Public Class Meta
		/// <summary>
		/// Ties the class and XML names, the naming template, the access type, the string lists and
		/// every property meta together.
		/// </summary>
		public static readonly AciMoMeta Meta = new AciMoMeta("IdentSegment32","identSegment32", "seg32-{from}-{to}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {"FaultInst"}, new string[] {"admin"}, 
        new AciPropertyMeta[] {
            AllocSizeMeta,
            DnMeta,
            FromMeta,
            IdMeta,
            InstSizeMeta,
            LastAssignedMeta,
            LcOwnMeta,
            ModTsMeta,
            OperStMeta,
            ProfileMeta,
            RnMeta,
            SizeMeta,
            StatusMeta,
            ToMeta,
            }
        );
        #endregion
        #endregion

		#region Private members
		
        private uint allocSize;
        private string childAction;
        private uint from;
        private uint id;
        private uint instSize;
        private uint lastAssigned;
        private string lcOwn;
        private string modTs;
        private string operSt;
        private string profile;
        private uint size;
        private uint to;
		
		/// <summary>
		/// Holds 15, the low four bits, which is the value MarkDirty writes into dirtyMask0.
		/// </summary>
		private const uint FLD_MASK0 = (uint)15;
		#endregion
    }
    
}
