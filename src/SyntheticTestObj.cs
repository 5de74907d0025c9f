/*
 * Represents one syntheticTestObj managed object, named by its id and two distinguished-name
 * strings, that can contain further objects of its own kind. Eight setters each set a bit in the
 * inherited dirtyMask0, and WriteXml in Dirty mode writes only the attributes whose bit is set.
 * LoadFromXml fills the fields from XML attributes, keeps anything unknown or unparsable in
 * xtraProperty, then creates children through ClassFactory and loads each recursively. MakeRn puts
 * id, dnBin and dnStr into one relative name with the two strings in square brackets. The pattern
 * that derives rn from dn relies on those brackets, because it ignores slashes inside them.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Xml.Schema;
        using System.ComponentModel.DataAnnotations;

namespace Calranex.Aci
{
	public class SyntheticTestObj : ManagedObject
	{
		#region Fields

        /// <summary>
        /// Filled only by LoadFromXml and written only under WriteXmlOption.All; no setter exists,
        /// so it never carries a dirty bit.
        /// </summary>
        private string childAction;
        private string descr;
        /// <summary>
        /// dnBin and dnStr, together with id, are the Naming properties that MakeRn joins into the
        /// rn.
        /// </summary>
        private string dnBin;
        private string dnStr;
        private ulong id;
        /// <summary>
        /// lcOwn, modTs and uid behave like childAction: read from XML, written only under All, no
        /// dirty bit.
        /// </summary>
        private string lcOwn;
        private string modTs;
        private string name;
        /// <summary>
        /// numEps and secKey are uint values carried through XmlConvert; like id, each gives way in
        /// WriteXml to a raw xtraProperty copy when its parse failed.
        /// </summary>
        private uint numEps;
        private uint secKey;
        private string state;
        private ushort uid;

        /// <summary>
        /// Class-specific bits start at 16, above the bits 0x1 to 0x8 that WriteXml tests for dn,
        /// rn, status and extras; each of the eight setters owns one bit, from 16 to 2048.
        /// </summary>
        private const uint FLD_MASK0_DESCR = 16;
        private const uint FLD_MASK0_DNBIN = 32;
        private const uint FLD_MASK0_DNSTR = 64;
        private const uint FLD_MASK0_ID = 128;
        private const uint FLD_MASK0_NAME = 256;
        private const uint FLD_MASK0_NUMEPS = 512;
        private const uint FLD_MASK0_SECKEY = 1024;
        private const uint FLD_MASK0_STATE = 2048;
        /// <summary>
        /// 4095 is 0xFFF, bits 0 to 11: the shared 15 plus 16+32+64+128+256+512+1024+2048 = 4080.
        /// </summary>
        private const uint FLD_MASK0 = 4095;

		#endregion

		#region Constructors

        public SyntheticTestObj()
        {
        }

        /// <summary>
        /// Records pMo as parent and then registers with it, so pMo must be non-null for the
        /// AddManagedObject call.
        /// </summary>
        public SyntheticTestObj(ManagedObject pMo)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Registers with the parent first and then writes the naming strings straight into the
        /// fields, bypassing the setters, so bits 32 and 64 stay clear; id stays 0 until set.
        /// </summary>
        public SyntheticTestObj(ManagedObject pMo, string dnBin, string dnStr)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
            this.dnBin = dnBin;
            this.dnStr = dnStr;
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
						null,null,@"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}",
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
		/// Property Meta for DnBin
		/// </summary>
		public static readonly AciPropertyMeta DnBinMeta = 
					new AciPropertyMeta(
						"DnBin",                // Property Name
						"dnBin",                // Xml Tag Name
						typeof(string),         // Property Data Type
						_VersionMeta.Version102j,
						AciPropertyMeta.AccessType.Naming ,
						(uint)0,256,null,
						new string[]{
						},
						new string[]{
							"0-4294967295",
						}
					)
				;

		/// <summary>
		/// Property Meta for DnStr
		/// </summary>
		public static readonly AciPropertyMeta DnStrMeta = 
					new AciPropertyMeta(
						"DnStr",                // Property Name
						"dnStr",                // Xml Tag Name
						typeof(string),         // Property Data Type
						_VersionMeta.Version102j,
						AciPropertyMeta.AccessType.Naming ,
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
						AciPropertyMeta.AccessType.Naming ,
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
		/// Property Meta for NumEps
		/// </summary>
		public static readonly AciPropertyMeta NumEpsMeta = 
					new AciPropertyMeta(
						"NumEps",                // Property Name
						"numEps",                // Xml Tag Name
						typeof(uint),         // Property Data Type
						_VersionMeta.Version102j,
						AciPropertyMeta.AccessType.CreateOnly ,
						null,null,null,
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
		/// Property Meta for SecKey
		/// </summary>
		public static readonly AciPropertyMeta SecKeyMeta = 
					new AciPropertyMeta(
						"SecKey",                // Property Name
						"secKey",                // Xml Tag Name
						typeof(uint),         // Property Data Type
						_VersionMeta.Version102j,
						AciPropertyMeta.AccessType.CreateOnly ,
						null,null,null,
						new string[]{
						},
						new string[]{
							"0-4294967295",
						}
					)
				;

		/// <summary>
		/// Property Meta for State
		/// </summary>
		public static readonly AciPropertyMeta StateMeta = 
					new AciPropertyMeta(
						"State",                // Property Name
						"state",                // Xml Tag Name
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
		/// The URN template follows MakeRn's layout with id and the bracketed DnBin and DnStr
		/// slots. Its child list names SyntheticAnotherTestObj and this class itself, so instances
		/// can nest; LoadFromXml does not consult this list.
		/// </summary>
		public static readonly AciMoMeta Meta = 
					new AciMoMeta(
						"SyntheticTestObj",        // Mo Name (CamelCase)
						"syntheticTestObj",              // Xml Tag
						"testobj-{id}-bdn-{[DnBin]}-sdn-{[DnStr]}",   // Mo URN
						_VersionMeta.Version102j,
						AciMoMeta.AccessType.InputOutput ,
						new string[]{ // Child Classes
							"SyntheticAnotherTestObj",
							"SyntheticTestObj",
						},
						new string[]{
							"admin",
						},
						new AciPropertyMeta[]{
							DescrMeta,
							DnMeta,
							DnBinMeta,
							DnStrMeta,
							IdMeta,
							LcOwnMeta,
							ModTsMeta,
							NameMeta,
							NumEpsMeta,
							RnMeta,
							SecKeyMeta,
							StateMeta,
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
        /// Allows up to 128 characters from space, the listed punctuation, letters and digits. A
        /// double quote, apostrophe, &lt;, &gt;, =, [ or ] makes ValidateProperty throw
        /// ValidationException, as does a 129th character; null and empty pass.
        /// </summary>
        [RegularExpression(@"^[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}$")]
        public string Descr
        {
            get { return  descr; }
            set { 
                 // Validation runs before the bit and the assignment, so a rejected value changes
                 // neither descr nor dirtyMask0.
                 Validator.ValidateProperty(value,new ValidationContext(this, null, null) {MemberName="Descr" });
                           dirtyMask0 |= FLD_MASK0_DESCR;
                descr = value; 
            }
        }

        
        /// <summary>
        /// Sets bit 32 and stores the value as given; MakeRn reads the field only when it is
        /// called, so the name follows later changes.
        /// </summary>
        public string DnBin
        {
            get { return  dnBin; }
            set { 
                          dirtyMask0 |= FLD_MASK0_DNBIN;
                dnBin = value; 
            }
        }

        
        /// <summary>
        /// Sets bit 64; in MakeRn this value is the second bracketed slot.
        /// </summary>
        public string DnStr
        {
            get { return  dnStr; }
            set { 
                          dirtyMask0 |= FLD_MASK0_DNSTR;
                dnStr = value; 
            }
        }

        
        /// <summary>
        /// Sets bit 128; this value fills the first slot of MakeRn and round-trips as any ulong
        /// through XmlConvert.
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

        
        [RegularExpression(@"^[\-\.:_a-zA-Z0-9]{0,16}$")]
        public string Name
        {
            get { return  name; }
            set { 
                 // A 17-character name or one containing a space throws here, before bit 256 or
                 // the field changes.
                 Validator.ValidateProperty(value,new ValidationContext(this, null, null) {MemberName="Name" });
                           dirtyMask0 |= FLD_MASK0_NAME;
                name = value; 
            }
        }

        
        /// <summary>
        /// Sets bit 512, whether or not the value differs from the current one.
        /// </summary>
        public uint NumEps
        {
            get { return  numEps; }
            set { 
                          dirtyMask0 |= FLD_MASK0_NUMEPS;
                numEps = value; 
            }
        }

        
        /// <summary>
        /// Sets bit 1024; written with XmlConvert.ToString and read back with ToUInt32, so 0 to
        /// 4294967295 round-trips.
        /// </summary>
        public uint SecKey
        {
            get { return  secKey; }
            set { 
                          dirtyMask0 |= FLD_MASK0_SECKEY;
                secKey = value; 
            }
        }

        
        /// <summary>
        /// StateMeta gives no pattern or value list, and this setter checks nothing; it only sets
        /// bit 2048.
        /// </summary>
        public string State
        {
            get { return  state; }
            set { 
                          dirtyMask0 |= FLD_MASK0_STATE;
                state = value; 
            }
        }

        
        public ushort Uid
        {
            get { return  uid; }
        }

        
              #endregion

        
        /// <summary>
        /// Appends straight to the child list without setting a parent or calling AddManagedObject,
        /// unlike the pMo constructors.
        /// </summary>
        public void AddChild(ManagedObject mo){
            this.child.Add(mo);
        }


        #region Marking Dirty and Serialization

        /// <summary>
        /// Assigns 4095 outright, so afterwards Dirty output matches a full write of the writable
        /// attributes plus dn, rn, status and extras.
        /// </summary>
        public override void MarkDirty() 
        {
              dirtyMask0 = FLD_MASK0;           
                  }

        /// <summary>
        /// Uses the class's own tag; the overload below takes a caller-chosen element name.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option=WriteXmlOption.All)
        {
            WriteXml(w,"syntheticTestObj",option);
        }

        /// <summary>
        /// All writes every attribute, Dirty only those with their bit set, and any other option
        /// everything except childAction, lcOwn, modTs and uid. After only State and NumEps are
        /// set, bits 2048 and 512 give a Dirty element holding just state and numEps.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // A clean object in Dirty mode writes nothing, not even its start tag, and its
            // children are skipped as well.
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
                        if(option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_DNBIN) != 0 ) {
                w.WriteAttributeString("dnBin",dnBin);
            }
                        if(option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_DNSTR) != 0 ) {
                w.WriteAttributeString("dnStr",dnStr);
            }
                        // A raw Id entry in xtraProperty means parsing failed at load; that text
                        // goes out through the extras loop instead.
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
                        // numEps and secKey follow the same rule as id: if xtraProperty holds
                        // NumEps or SecKey, the typed value is skipped so no attribute appears
                        // twice.
                        if((option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_NUMEPS) != 0) && !xtraProperty.ContainsKey("NumEps")) {
                w.WriteAttributeString("numEps",XmlConvert.ToString(numEps));
            }
                        if(option != WriteXmlOption.Dirty || (dirtyMask0 & 0x2) != 0 ) {
                var tmp = this.rn;
                // An empty rn is rebuilt from dn by deleting everything up to the last slash
                // outside square brackets. For root/testobj-7-bdn-[a/b]-sdn-[c/d] that gives
                // testobj-7-bdn-[a/b]-sdn-[c/d], because the slashes inside the brackets are
                // skipped. A dn with no top-level slash comes back whole.
                w.WriteAttributeString("rn",String.IsNullOrEmpty(tmp) && !String.IsNullOrEmpty(this.dn) ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : tmp);
            }
                        if((option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_SECKEY) != 0) && !xtraProperty.ContainsKey("SecKey")) {
                w.WriteAttributeString("secKey",XmlConvert.ToString(secKey));
            }
                        if(option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_STATE) != 0 ) {
                w.WriteAttributeString("state",state);
            }
                        if(option != WriteXmlOption.Dirty || (dirtyMask0 & 0x4) != 0 ) {
                w.WriteAttributeString("status",status);
            }
                        // uid is written only under All, and only when no raw Uid entry replaces
                        // it.
                        if(option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid")) {
                w.WriteAttributeString("uid",XmlConvert.ToString(uid));
            }
                                    // The extras were stored with their first letter uppercased,
                                    // so lowercasing restores names like fooBar; in Dirty mode
                                    // they all depend on bit 0x8.
                                    if(option != WriteXmlOption.Dirty || (dirtyMask0 & 0x8) != 0 ) {
                foreach(string key in xtraProperty.Keys)
                {
                    w.WriteAttributeString(Utils.FirstCharLower(key), xtraProperty[key]);
                }
            }


            // Called after all attributes because XmlWriter rejects attributes once child content
            // starts; the same option passes down.
            childWriteXml(w,option);

            w.WriteEndElement();
        }
        
        #endregion

        #region Loading from XML

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle=null)
        {            
            // Read before MoveToNextAttribute, because on an attribute node IsEmptyElement no
            // longer describes the element.
            bool isEmptyElement = r.IsEmptyElement;
            SetHandle(Acihandle);
            // Each attribute goes to its field by name. An exception in any case, from an
            // XmlConvert parse or a failing Add, lands in the catch, which stores or overwrites
            // the raw string in xtraProperty under the capitalized name.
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
                case"dnBin":
                                        this.dnBin = r.Value; 
                    break;
                case"dnStr":
                                        this.dnStr = r.Value; 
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
                // A negative, non-numeric or over-4294967295 value throws, so numEps keeps its
                // prior value and the raw text is kept as NumEps.
                case"numEps":
                                        this.numEps = XmlConvert.ToUInt32( r.Value);
                    break;
                case"rn":
                                        this.rn = String.IsNullOrEmpty(r.Value) && !String.IsNullOrEmpty(this.dn) ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value; 
                    break;
                case"secKey":
                                        this.secKey = XmlConvert.ToUInt32( r.Value);
                    break;
                case"state":
                                        this.state = r.Value; 
                    break;
                case"status":
                                        this.status = r.Value; 
                    break;
                case"uid":
                                        this.uid = XmlConvert.ToUInt16( r.Value);
                    break;
                default:
              // fooBar becomes FooBar, the same casing as the keys WriteXml checks before writing
              // id, numEps, secKey and uid.
              this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
              break;
             }
                }
              catch (Exception) {
                this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
              }
            }

            // A self-closing element has no content or end tag, so reading on would consume the
            // parent's nodes.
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
                    continue;
                }

                // ClassFactory picks the child class from the tag, so a nested syntheticTestObj
                // becomes another instance of this class; it joins child before loading and gets
                // the same handle.
                AciBase newChild = ClassFactory.CreateObject(r.Name);
                this.child.Add(newChild);                
                newChild.LoadFromXml(r, Acihandle);
            }
        }
        #endregion

        /// <summary>
        /// With id 7, dnBin a/b and dnStr c/d, this gives testobj-7-bdn-[a/b]-sdn-[c/d]. A null
        /// dnBin or dnStr formats as empty, giving testobj-7-bdn-[]-sdn-[]. The brackets keep the
        /// rn-from-dn pattern from treating inner slashes as separators.
        /// </summary>
        public override string MakeRn() 
        {
            return String.Format("testobj-{0}-bdn-[{1}]-sdn-[{2}]", id, dnBin, dnStr);
        }


        /// <summary>
        /// Returns the literal text None whatever the fields hold.
        /// </summary>
        public string MakePDn()
        {
            return String.Format("None");
        }
    }
}
