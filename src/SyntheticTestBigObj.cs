/*
 * Represents one syntheticTestBigObj managed object: it holds its typed attributes, turns them
 * into an XML element and back, and tracks which writable attributes have changed. The Descr, Id
 * and Name setters set bits in the inherited dirtyMask0. When WriteXml is asked for Dirty output,
 * it reads those bits so that only changed attributes are written. LoadFromXml reads attributes
 * into the fields and keeps unknown or unparsable ones in xtraProperty, then builds child objects
 * through ClassFactory. WriteXml writes xtraProperty back out, and it leaves out the typed id or
 * uid attribute when a raw copy of it is held there.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Xml.Schema;
        using System.ComponentModel.DataAnnotations;

namespace Calranex.Aci
{
	public class SyntheticTestBigObj : ManagedObject
	{
		#region Fields

        /// <summary>
        /// Filled only from the childAction XML attribute and never set elsewhere here; WriteXml
        /// writes it only under WriteXmlOption.All.
        /// </summary>
        private string childAction;
        private string descr;
        private ulong id;
        /// <summary>
        /// lcOwn, modTs and uid work like childAction: LoadFromXml fills them, WriteXml writes them
        /// only under All, and they own no dirty bit.
        /// </summary>
        private string lcOwn;
        private string modTs;
        private string name;
        private ushort uid;

        /// <summary>
        /// Per-attribute bits start at 16 because WriteXml tests the low bits 0x1, 0x2, 0x4 and 0x8
        /// for dn, rn, status and the extra properties.
        /// </summary>
        private const uint FLD_MASK0_DESCR = 16;
        private const uint FLD_MASK0_ID = 32;
        private const uint FLD_MASK0_NAME = 64;
        /// <summary>
        /// 127 is 0x7F, the four shared low bits plus 16, 32 and 64 (15 + 112), so MarkDirty flags
        /// every maskable attribute at once.
        /// </summary>
        private const uint FLD_MASK0 = 127;

		#endregion

		#region Constructors

        public SyntheticTestBigObj()
        {
        }

        /// <summary>
        /// Links both ways: it records pMo as parent and then registers this object with pMo, so
        /// pMo must be non-null for the AddManagedObject call.
        /// </summary>
        public SyntheticTestBigObj(ManagedObject pMo)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

		#endregion

		#region Managed Object Meta Data

        public static string[] AccessPrivilege = {
                "admin",
        };

		private static Dictionary<string, int> propertyIndexMap;

		/// <summary>
		/// Property Meta for Descr
		/// </summary>
		public static readonly AciPropertyMeta DescrMeta = 
					new AciPropertyMeta(
						"Descr",                // Property Name
						"descr",                // Xml Tag Name
						typeof(string),         // Property Data Type
						_VersionMeta.Version102j,
						AciPropertyMeta.AccessType.ReadWrite ,
						null,null,null,
						new string[]{
						},
						new string[]{
							"0-4294967295",
						}
					)
				;

		/// <summary>
		/// Property Meta for Dn
		/// </summary>
		public static readonly AciPropertyMeta DnMeta = 
					new AciPropertyMeta(
						"Dn",                // Property Name
						"dn",                // Xml Tag Name
						typeof(string),         // Property Data Type
						_VersionMeta.Version102j,
						AciPropertyMeta.AccessType.ReadOnly ,
						(uint)0,256,null,
						new string[]{
						},
						new string[]{
							"0-4294967295",
						}
					)
				;

		/// <summary>
		/// Property Meta for Id
		/// </summary>
		public static readonly AciPropertyMeta IdMeta = 
					new AciPropertyMeta(
						"Id",                // Property Name
						"id",                // Xml Tag Name
						typeof(ulong),         // Property Data Type
						_VersionMeta.Version102j,
						AciPropertyMeta.AccessType.ReadWrite ,
						null,null,null,
						new string[]{
						},
						new string[]{
							"0-4294967295",
						}
					)
				;

		/// <summary>
		/// Property Meta for LcOwn
		/// </summary>
		public static readonly AciPropertyMeta LcOwnMeta = 
					new AciPropertyMeta(
						"LcOwn",                // Property Name
						"lcOwn",                // Xml Tag Name
						typeof(string),         // Property Data Type
						_VersionMeta.Version102j,
						AciPropertyMeta.AccessType.ReadOnly ,
						null,null,null,
						new string[]{
							"defaultValue",
							"implicit",
							"local",
							"policy",
							"replica",
							"resolveOnBehalf",
						},
						new string[]{
							"0-4294967295",
						}
					)
				;

		/// <summary>
		/// Property Meta for ModTs
		/// </summary>
		public static readonly AciPropertyMeta ModTsMeta = 
					new AciPropertyMeta(
						"ModTs",                // Property Name
						"modTs",                // Xml Tag Name
						typeof(string),         // Property Data Type
						_VersionMeta.Version102j,
						AciPropertyMeta.AccessType.ReadOnly ,
						null,null,@"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",
						new string[]{
							"defaultValue",
							"never",
						},
						new string[]{
							"0-4294967295",
						}
					)
				;

		/// <summary>
		/// Property Meta for Name
		/// </summary>
		public static readonly AciPropertyMeta NameMeta = 
					new AciPropertyMeta(
						"Name",                // Property Name
						"name",                // Xml Tag Name
						typeof(string),         // Property Data Type
						_VersionMeta.Version102j,
						AciPropertyMeta.AccessType.ReadWrite ,
						null,null,@"[\-\.:_a-zA-Z0-9]{0,16}",
						new string[]{
						},
						new string[]{
							"0-4294967295",
						}
					)
				;

		/// <summary>
		/// Property Meta for Rn
		/// </summary>
		public static readonly AciPropertyMeta RnMeta = 
					new AciPropertyMeta(
						"Rn",                // Property Name
						"rn",                // Xml Tag Name
						typeof(string),         // Property Data Type
						_VersionMeta.Version102j,
						AciPropertyMeta.AccessType.ReadOnly ,
						(uint)0,256,null,
						new string[]{
						},
						new string[]{
							"0-4294967295",
						}
					)
				;

		/// <summary>
		/// Property Meta for Status
		/// </summary>
		public static readonly AciPropertyMeta StatusMeta = 
					new AciPropertyMeta(
						"Status",                // Property Name
						"status",                // Xml Tag Name
						typeof(string),         // Property Data Type
						_VersionMeta.Version102j,
						AciPropertyMeta.AccessType.ReadWrite ,
						null,null,@"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}",
						new string[]{
						},
						new string[]{
							"0-4294967295",
						}
					)
				;

		/// <summary>
		/// Property Meta for Uid
		/// </summary>
		public static readonly AciPropertyMeta UidMeta = 
					new AciPropertyMeta(
						"Uid",                // Property Name
						"uid",                // Xml Tag Name
						typeof(ushort),         // Property Data Type
						_VersionMeta.Version102j,
						AciPropertyMeta.AccessType.ReadOnly ,
						null,null,null,
						new string[]{
						},
						new string[]{
							"0-4294967295",
						}
					)
				;


		/// <summary>
		/// Class descriptor with the XML tag, an empty child-class list and the property metas in
		/// alphabetical order, read-only ones included; its naming pattern testbigobj has no {…}
		/// placeholders.
		/// </summary>
		public static readonly AciMoMeta Meta = 
					new AciMoMeta(
						"SyntheticTestBigObj",        // Mo Name (CamelCase)
						"syntheticTestBigObj",              // Xml Tag
						"testbigobj",   // Mo URN
						_VersionMeta.Version102j,
						AciMoMeta.AccessType.InputOutput ,
						new string[]{ // Child Classes
						},
						new string[]{
							"admin",
						},
						new AciPropertyMeta[]{
							DescrMeta,
							DnMeta,
							IdMeta,
							LcOwnMeta,
							ModTsMeta,
							NameMeta,
							RnMeta,
							StatusMeta,
							UidMeta,
						});

        #endregion

              #region Property Properties
             
        
        protected internal string ChildAction
        {
            get { return  childAction; }
        }

        
        /// <summary>
        /// Sets bit 16 even when the new value equals the old one, so Dirty output still resends
        /// it; no format check runs here.
        /// </summary>
        public string Descr
        {
            get { return  descr; }
            set { 
                          dirtyMask0 |= FLD_MASK0_DESCR;
                descr = value; 
            }
        }

        
        /// <summary>
        /// Sets bit 32; WriteXml writes the value with XmlConvert.ToString and LoadFromXml reads it
        /// back with ToUInt64, so any ulong survives the round trip.
        /// </summary>
        public ulong Id
        {
            get { return  id; }
            set { 
                          dirtyMask0 |= FLD_MASK0_ID;
                id = value; 
            }
        }

        
        public string LcOwn
        {
            get { return  lcOwn; }
        }

        
        public string ModTs
        {
            get { return  modTs; }
        }

        
        /// <summary>
        /// ValidateProperty checks the value against this attribute and throws ValidationException
        /// for a 17-character string or one that contains a space; null and empty pass, because
        /// RegularExpressionAttribute accepts them.
        /// </summary>
        [RegularExpression(@"^[\-\.:_a-zA-Z0-9]{0,16}$")]
        public string Name
        {
            get { return  name; }
            set { 
                 // Validation comes before the bit and the assignment, so a rejected value leaves
                 // both name and dirtyMask0 unchanged.
                 Validator.ValidateProperty(value,new ValidationContext(this, null, null) {MemberName="Name" });
                           dirtyMask0 |= FLD_MASK0_NAME;
                name = value; 
            }
        }

        
        public ushort Uid
        {
            get { return  uid; }
        }

        
              #endregion

        
        /// <summary>
        /// Only appends to the inherited child list; unlike the pMo constructor it neither sets the
        /// child's parent nor calls AddManagedObject.
        /// </summary>
        public void AddChild(ManagedObject mo){
            this.child.Add(mo);
        }


        #region Marking Dirty and Serialization

        /// <summary>
        /// Assigns rather than ORs, so the result is the same whatever was edited before.
        /// </summary>
        public override void MarkDirty() 
        {
              dirtyMask0 = FLD_MASK0;           
                  }

        public override void WriteXml(XmlWriter w, WriteXmlOption option=WriteXmlOption.All)
        {
            WriteXml(w,"syntheticTestBigObj",option);
        }

        /// <summary>
        /// Each attribute is decided in one of three ways. All writes everything; Dirty writes only
        /// attributes whose bit is set; any other option writes dn, rn, status, the extras and the
        /// writable attributes but skips childAction, lcOwn, modTs and uid. With a mask of just 64,
        /// Dirty output carries only name.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // A clean object in Dirty mode writes no element at all, and its children are not
            // visited either.
            if(option == WriteXmlOption.Dirty && !this.IsDirty())
            {
                return;
            }
            w.WriteStartElement(localName);

                        if(option == WriteXmlOption.All) {
                w.WriteAttributeString("childAction",childAction);
            }
                        if(option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_DESCR) != 0 ) {
                w.WriteAttributeString("descr",descr);
            }
                        if(option != WriteXmlOption.Dirty || (dirtyMask0 & 0x1) != 0 ) {
                w.WriteAttributeString("dn",dn);
            }
                        // When LoadFromXml could not parse id, the raw text sits in xtraProperty
                        // under Id; skipping the typed value lets the loop below write that text
                        // instead of two id attributes.
                        if((option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_ID) != 0) && !xtraProperty.ContainsKey("Id")) {
                w.WriteAttributeString("id",XmlConvert.ToString(id));
            }
                        if(option == WriteXmlOption.All) {
                w.WriteAttributeString("lcOwn",lcOwn);
            }
                        if(option == WriteXmlOption.All) {
                w.WriteAttributeString("modTs",modTs);
            }
                        if(option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_NAME) != 0 ) {
                w.WriteAttributeString("name",name);
            }
                        if(option != WriteXmlOption.Dirty || (dirtyMask0 & 0x2) != 0 ) {
                var tmp = this.rn;
                // An empty rn is derived from dn. The pattern greedily consumes dn up to the last
                // slash outside square brackets, using the d balancing group to count depth, and
                // removes it. a/b/testbigobj gives testbigobj, and x/t-[p/q] gives t-[p/q]; a dn
                // with no top-level slash comes back whole.
                w.WriteAttributeString("rn",String.IsNullOrEmpty(tmp) && !String.IsNullOrEmpty(this.dn) ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : tmp);
            }
            if(option != WriteXmlOption.Dirty || (dirtyMask0 & 0x4) != 0 ) {
                w.WriteAttributeString("status",status);
            }
                        if(option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid")) {
                w.WriteAttributeString("uid",XmlConvert.ToString(uid));
            }
                                    // Keys were stored with their first letter uppercased, so
                                    // lowercasing restores names such as fooBar; in Dirty mode the
                                    // whole group depends on bit 0x8.
                                    if(option != WriteXmlOption.Dirty || (dirtyMask0 & 0x8) != 0 ) {
                foreach(string key in xtraProperty.Keys)
                {
                    w.WriteAttributeString(Utils.FirstCharLower(key), xtraProperty[key]);
                }
            }


            // Passes the same option down so children filter the same way; it comes after every
            // attribute because XmlWriter accepts attributes only before child content.
            childWriteXml(w,option);

            w.WriteEndElement();
        }
        
        #endregion

        #region Loading from XML

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle=null)
        {            
            // Captured before the attribute loop, because IsEmptyElement is meaningful only while
            // the reader is on the element node itself.
            bool isEmptyElement = r.IsEmptyElement;
            SetHandle(Acihandle);
            // Any exception inside a case, such as a FormatException or OverflowException from
            // XmlConvert on id or uid, or a failing Add, is caught; the raw string is then stored
            // or overwritten in xtraProperty under the name with its first letter uppercased.
            while (r.MoveToNextAttribute()) {
              try
              {
             switch (r.Name)
             {
                case"childAction":
                                        this.childAction = r.Value;
                    break;
                case"descr":
                                        this.descr = r.Value; 
                    break;
                case"dn":
                                        this.dn = r.Value; 
                    break;
                case"id":
                                        this.id = XmlConvert.ToUInt64( r.Value);
                    break;
                case"lcOwn":
                                        this.lcOwn = r.Value; 
                    break;
                case"modTs":
                                        this.modTs = r.Value; 
                    break;
                case"name":
                                        this.name = r.Value; 
                    break;
                // Uses whatever dn holds when rn is read, so the derivation depends on dn
                // appearing earlier among the attributes.
                case"rn":
                                        this.rn = String.IsNullOrEmpty(r.Value) && !String.IsNullOrEmpty(this.dn) ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value; 
                    break;
                case"status":
                                        this.status = r.Value; 
                    break;
                case"uid":
                                        this.uid = XmlConvert.ToUInt16( r.Value);
                    break;
                default:
              // fooBar is kept as FooBar, the same casing as the Id and Uid keys that WriteXml
              // checks.
              this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
              break;
             }
                }
              catch (Exception) {
                this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
              }
            }

            // A self-closing element has no content or end tag, so reading further would consume
            // the parent's nodes.
            if (isEmptyElement) return;

            
            // The first EndElement reached is this element's own, provided each child's
            // LoadFromXml stops at its own end tag, as this one does.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                {
                    break;
                }
                else if (r.NodeType != XmlNodeType.Element)
                {
                    // Text, whitespace and comments between children are ignored.
                    continue;
                }

                // The child class comes from the tag name through ClassFactory, not from Meta's
                // child list; the child is added before loading and shares the same handle.
                AciBase newChild = ClassFactory.CreateObject(r.Name);
                this.child.Add(newChild);                
                newChild.LoadFromXml(r, Acihandle);
            }
        }
        #endregion


        /// <summary>
        /// Returns a fixed parent path whatever the fields hold; with no braces and no arguments,
        /// String.Format returns the literal unchanged.
        /// </summary>
        public string MakePDn()
        {
            return String.Format("synthuni/frameworktest");
        }
    }
}
