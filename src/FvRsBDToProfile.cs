/*
 * Reads and writes one relation managed object as an XML element. LoadFromXml copies known
 * attributes into private fields, keeps unknown or unparsable attributes in xtraProperty, and
 * builds child objects through ClassFactory. Only TnL3extOutName and TnRtctrlProfileName can be
 * set from code. Their setters and MarkDirty set bits in dirtyMask0, and when WriteXml is asked
 * for dirty output it emits only the attributes whose bits are set. The static meta objects
 * describe each attribute and the class as a whole for use elsewhere.
 */
using System;
using System.Text.RegularExpressions;
using System.Collections.Generic;
using System.Xml;
using System.ComponentModel.DataAnnotations;

namespace Calranex.Aci
{
    ///<summary>
    /// FvRsBDToProfile Class.
    /// 
    ///          The relation to the profile that will be applied to the specified bridge domain.
    ///        
    ///</summary>
    ///
    public partial class FvRsBDToProfile : ManagedObject
    {
        
        /// <summary>
        /// Bits 4 and 5 of dirtyMask0 mark the two writable name fields. Bits 0 to 3 appear as
        /// literals in WriteXml and mark dn, rn, status and the extra properties, in that order.
        /// </summary>
        private const uint FLD_MASK0_TNL3EXTOUTNAME = (uint)1 << 4;
        private const uint FLD_MASK0_TNRTCTRLPROFILENAME = (uint)1 << 5;
        /// <summary>
        /// Union of all six dirty bits, 0x3F. MarkDirty assigns it, so the next dirty write emits
        /// every attribute that WriteXml gates on a bit.
        /// </summary>
        private const uint FLD_MASK0 = (uint)1 << 0 | (uint)1 << 1 | (uint)1 << 2 | (uint)1 << 3 | FLD_MASK0_TNL3EXTOUTNAME | FLD_MASK0_TNRTCTRLPROFILENAME;
								   
        /// <summary>
        /// Holds the same two privilege names that are passed to Meta below.
        /// </summary>
        public static string[] AccessPrivilege = {"admin" , "tenant-connectivity-l2" , };        
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint)0, (uint)256, null, new string[] {}, new string[] { "0-4294967295" }); 
        public static readonly AciPropertyMeta ForceResolveMeta = new AciPropertyMeta("ForceResolve", "forceResolve", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue","false","no","true","yes",}, new string[] { "0-4294967295" }); 
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue","implicit","local","policy","replica","resolveOnBehalf",}, new string[] { "0-4294967295" }); 
        /// <summary>
        /// The pattern takes a four-digit year, a month from 01 to 12, a two-digit day up to 31, a
        /// 24-hour time, an optional three-digit fraction and an optional +hh:mm offset. The value
        /// list also includes never.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue","never",}, new string[] { "0-4294967295" }); 
        public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint)0, (uint)256, null, new string[] {}, new string[] { "0-4294967295" }); 
        public static readonly AciPropertyMeta RTypeMeta = new AciPropertyMeta("RType", "rType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue","local","mo","service",}, new string[] { "0-4294967295" }); 
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint)0, (uint)256, null, new string[] {}, new string[] { "0-4294967295" }); 
        public static readonly AciPropertyMeta StateMeta = new AciPropertyMeta("State", "state", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue","formed","invalid-target","missing-target","unformed",}, new string[] { "0-4294967295" }); 
        public static readonly AciPropertyMeta StateQualMeta = new AciPropertyMeta("StateQual", "stateQual", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"default-target","defaultValue","mismatch-target","none",}, new string[] { "0-4294967295" }); 
        /// <summary>
        /// Status accepts up to three comma-joined words from created, modified and deleted, such
        /// as created,modified. It is one of the three read-write properties here besides the two
        /// names.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] { "0-4294967295" }); 
        public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue","rtctrlProfile","unspecified",}, new string[] { "0-4294967295" }); 
        public static readonly AciPropertyMeta TContextDnMeta = new AciPropertyMeta("TContextDn", "tContextDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint)0, (uint)256, null, new string[] {}, new string[] { "0-4294967295" }); 
        public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint)0, (uint)256, null, new string[] {}, new string[] { "0-4294967295" }); 
        public static readonly AciPropertyMeta TRnMeta = new AciPropertyMeta("TRn", "tRn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint)0, (uint)512, null, new string[] {}, new string[] { "0-4294967295" }); 
        public static readonly AciPropertyMeta TTypeMeta = new AciPropertyMeta("TType", "tType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"all","defaultValue","mo","name",}, new string[] { "0-4294967295" }); 
        public static readonly AciPropertyMeta TnL3extOutNameMeta = new AciPropertyMeta("TnL3extOutName", "tnL3extOutName", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {}, new string[] { "0-4294967295" }); 
        /// <summary>
        /// Uses the same character set and 64-character limit as the RegularExpression attribute on
        /// TnRtctrlProfileName, but without the ^ and $ anchors.
        /// </summary>
        public static readonly AciPropertyMeta TnRtctrlProfileNameMeta = new AciPropertyMeta("TnRtctrlProfileName", "tnRtctrlProfileName", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[\-\.:_a-zA-Z0-9]{0,64}", new string[] {}, new string[] { "0-4294967295" }); 
        /// <summary>
        /// Uid is the only property here that is not a string. That is why LoadFromXml parses it
        /// with XmlConvert and WriteXml formats it back.
        /// </summary>
        public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" }); 
								            
        /// <summary>
        /// Combines the class and XML names, three child class names, the privilege list and all
        /// eighteen property metas into one descriptor.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("FvRsBDToProfile", "fvRsBDToProfile", "rsBDToProfile", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, new string[] { "FaultCounts", "FaultInst", "HealthInst" }, new string[] { "admin" , "tenant-connectivity-l2" }, new AciPropertyMeta[] { DnMeta, ForceResolveMeta, LcOwnMeta, ModTsMeta, MonPolDnMeta, RTypeMeta, RnMeta, StateMeta, StateQualMeta, StatusMeta, TClMeta, TContextDnMeta, TDnMeta, TRnMeta, TTypeMeta, TnL3extOutNameMeta, TnRtctrlProfileNameMeta, UidMeta });
        private string childAction;
        private string forceResolve;
        private string lcOwn;
        private string modTs;
        private string monPolDn;
        private string rType;
        private string state;
        private string stateQual;
        private string tCl;
        private string tContextDn;
        private string tDn;
        private string tRn;
        private string tType;
        private string tnL3extOutName;
        private string tnRtctrlProfileName;
        private ushort uid;
        private static Dictionary<string, int> propertyIndex;
		                

        public FvRsBDToProfile() {
        }

        /// <summary>
        /// Sets the parent link first and then registers this object in the parent's child
        /// collection, so both directions of the link exist once construction finishes.
        /// </summary>
        public FvRsBDToProfile(ManagedObject pMo) {
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
				       
        /// <summary>
        /// Assigns the full mask instead of OR-ing, which flags dn, rn, status, extras and both
        /// names at once.
        /// </summary>
        public override void MarkDirty()
        {
          dirtyMask0 = FLD_MASK0;
        }
        
        #region Property Getters and Setters
        protected internal string ChildAction {
            get {
                return childAction;
            }
        }

        public string ForceResolve {
            get {
                return forceResolve;
            }
        }

        public string LcOwn {
            get {
                return lcOwn;
            }
        }

        public string ModTs {
            get {
                return modTs;
            }
        }

        public string MonPolDn {
            get {
                return monPolDn;
            }
        }

        public string RType {
            get {
                return rType;
            }
        }

        public string State {
            get {
                return state;
            }
        }

        public string StateQual {
            get {
                return stateQual;
            }
        }

        public string TCl {
            get {
                return tCl;
            }
        }

        public string TContextDn {
            get {
                return tContextDn;
            }
        }

        public string TDn {
            get {
                return tDn;
            }
        }

        public string TRn {
            get {
                return tRn;
            }
        }

        public string TType {
            get {
                return tType;
            }
        }

        public string TnL3extOutName
        {
          get
          {
            return this.tnL3extOutName;
          }
          set 
          {
            // The bit is set even when the new value equals the old one, so any assignment causes
            // the next dirty write to include tnL3extOutName.
            dirtyMask0 |= FLD_MASK0_TNL3EXTOUTNAME;
            this.tnL3extOutName = value;
          }
        }

        [RegularExpression(@"^[\-\.:_a-zA-Z0-9]{0,64}$")]
        public string TnRtctrlProfileName
        {
          get
          {
            return this.tnRtctrlProfileName;
          }
          set 
          {
            // ValidateProperty checks the value against the RegularExpression attribute above and
            // throws ValidationException on a mismatch, for example a name containing a space or
            // 65 characters. Because the throw comes before the mask and field updates, a rejected
            // value leaves both unchanged. Null and empty strings pass, since
            // RegularExpressionAttribute treats them as valid.
            var ctx = new System.ComponentModel.DataAnnotations.ValidationContext (this, null, null) { MemberName = "TnRtctrlProfileName" };
            System.ComponentModel.DataAnnotations.Validator.ValidateProperty(value, ctx);
            dirtyMask0 |= FLD_MASK0_TNRTCTRLPROFILENAME;
            this.tnRtctrlProfileName = value;
          }
        }

        public ushort Uid {
            get {
                return uid;
            }
        }
        #endregion
		
	    #region Add Contained Objects
        public void AddChild(ManagedObject mo){
          // Unlike the parenting constructor, this only appends to child and does not set the
          // added object's parent.
          child.Add(mo);
        }
	    #endregion
		
	    #region Serialize/Deserialize
        public override void WriteXml(XmlWriter w, WriteXmlOption option=WriteXmlOption.All)
        {
            WriteXml(w, "fvRsBDToProfile", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option=WriteXmlOption.All)
        {
            // With the Dirty option and nothing dirty, no element is written at all, including any
            // children.
            if (option == WriteXmlOption.Dirty && !IsDirty())
                return;
	
		    w.WriteStartElement(localName);
            // Read-only attributes are written only under All. Under any other option except
            // Dirty, dn, rn, status, both names and the extras are still written without checking
            // bits.
            if(option == WriteXmlOption.All){w.WriteAttributeString("childAction",childAction);}
            if(option != WriteXmlOption.Dirty || (0 != (dirtyMask0 & (uint) 1 << 0))) {
                w.WriteAttributeString("dn",dn);
            }
            if(option == WriteXmlOption.All){w.WriteAttributeString("forceResolve",forceResolve);}
            if(option == WriteXmlOption.All){w.WriteAttributeString("lcOwn",lcOwn);}
            if(option == WriteXmlOption.All){w.WriteAttributeString("modTs",modTs);}
            if(option == WriteXmlOption.All){w.WriteAttributeString("monPolDn",monPolDn);}
            if(option == WriteXmlOption.All){w.WriteAttributeString("rType",rType);}
            if(option != WriteXmlOption.Dirty || (0 != (dirtyMask0 & (uint) 1 << 1))) {
                // When rn is empty but dn is set, rn is derived by removing the longest prefix
                // that ends in a slash outside square brackets. For example,
                // uni/tn-a/BD-b/rsBDToProfile gives rsBDToProfile. The balancing group d counts
                // open brackets, so for uni/tn-x/[a/b] the inner slash is skipped and the result
                // is [a/b].
                w.WriteAttributeString("rn",String.IsNullOrEmpty(rn) && !String.IsNullOrEmpty(dn)?Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", ""):rn);
            }
            if(option == WriteXmlOption.All){w.WriteAttributeString("state",state);}
            if(option == WriteXmlOption.All){w.WriteAttributeString("stateQual",stateQual);}
            if(option != WriteXmlOption.Dirty || (0 != (dirtyMask0 & (uint) 1 << 2))) {
                w.WriteAttributeString("status",status);
            }
            if(option == WriteXmlOption.All){w.WriteAttributeString("tCl",tCl);}
            if(option == WriteXmlOption.All){w.WriteAttributeString("tContextDn",tContextDn);}
            if(option == WriteXmlOption.All){w.WriteAttributeString("tDn",tDn);}
            if(option == WriteXmlOption.All){w.WriteAttributeString("tRn",tRn);}
            if(option == WriteXmlOption.All){w.WriteAttributeString("tType",tType);}
            if(option != WriteXmlOption.Dirty || (0 != (dirtyMask0 & FLD_MASK0_TNL3EXTOUTNAME))) {
                w.WriteAttributeString("tnL3extOutName",tnL3extOutName);
            }
            if(option != WriteXmlOption.Dirty || (0 != (dirtyMask0 & FLD_MASK0_TNRTCTRLPROFILENAME))) {
                w.WriteAttributeString("tnRtctrlProfileName",tnRtctrlProfileName);
            }
            // If a failed parse left Uid in xtraProperty, the typed uid is skipped here. The
            // extras loop then writes that key lowercased as uid, which avoids writing the same
            // attribute twice.
            if(option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid")){w.WriteAttributeString("uid",XmlConvert.ToString(uid));}
            // All extras share bit 3 as one group. Keys are stored with an upper-case first letter
            // on load and written back with a lower-case first letter.
            if(option != WriteXmlOption.Dirty || (0 != (dirtyMask0 & (uint) 1 << 3))) { foreach (string xtraPropKey in xtraProperty.Keys)
            {w.WriteAttributeString(Utils.FirstCharLower(xtraPropKey), xtraProperty[xtraPropKey]);}}
            // Children are written only after every attribute, because an XmlWriter cannot add
            // attributes to an element once child content has started.
            childWriteXml(w,option);
			
		    w.WriteEndElement();
        }
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // This must be read before MoveToNextAttribute runs, because IsEmptyElement reports
            // false while the reader sits on an attribute.
            bool isEmptyElement = r.IsEmptyElement;
            // The same handle is passed to every child's LoadFromXml below.
            SetHandle(Acihandle);
            while(r.MoveToNextAttribute()) {
                try {
                    switch (r.Name) {
                        case "childAction":
                            this.childAction = r.Value;
                            break;

                        case "dn":
                            this.dn = r.Value;
                            break;

                        case "forceResolve":
                            this.forceResolve = r.Value;
                            break;

                        case "lcOwn":
                            this.lcOwn = r.Value;
                            break;

                        case "modTs":
                            this.modTs = r.Value;
                            break;

                        case "monPolDn":
                            this.monPolDn = r.Value;
                            break;

                        case "rType":
                            this.rType = r.Value;
                            break;

                        case "rn":
                            // Deriving rn depends on attribute order. If rn comes before dn in the
                            // element, dn is still unset here and the empty rn value is kept.
                            this.rn = (String.IsNullOrEmpty(r.Value) && !String.IsNullOrEmpty(dn))?Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", ""):r.Value;
                            break;

                        case "state":
                            this.state = r.Value;
                            break;

                        case "stateQual":
                            this.stateQual = r.Value;
                            break;

                        case "status":
                            this.status = r.Value;
                            break;

                        case "tCl":
                            this.tCl = r.Value;
                            break;

                        case "tContextDn":
                            this.tContextDn = r.Value;
                            break;

                        case "tDn":
                            this.tDn = r.Value;
                            break;

                        case "tRn":
                            this.tRn = r.Value;
                            break;

                        case "tType":
                            this.tType = r.Value;
                            break;

                        case "tnL3extOutName":
                            this.tnL3extOutName = r.Value;
                            break;

                        case "tnRtctrlProfileName":
                            this.tnRtctrlProfileName = r.Value;
                            break;

                        case "uid":
                            // A non-numeric value or one above 65535, such as 70000, makes
                            // ToUInt16 throw. The catch below then stores it as the extra property
                            // Uid.
                            this.uid = System.Xml.XmlConvert.ToUInt16(r.Value);
                            break;

                        default:
                            // Dictionary.Add throws on a repeated attribute name. The catch then
                            // overwrites the entry, so the last value wins.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch {
                  // Any attribute whose handling throws ends up in xtraProperty under its name
                  // with the first letter upper-cased, so it is still written back out.
                  xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            if(isEmptyElement) return;
            // Reads nodes until the first EndElement. That is this element's own end tag, provided
            // each child's LoadFromXml reads through its own end tag, as this method does.
            while(r.Read())
            {
                if(r.NodeType == XmlNodeType.EndElement) return;
                if(r.NodeType != XmlNodeType.Element) continue;
                // The element name selects the class to instantiate. The child is added to child
                // before it loads, so it is kept even if loading stops partway.
                AciBase containedObject = ClassFactory.CreateObject(r.Name);
                child.Add(containedObject);
                containedObject.LoadFromXml(r, Acihandle);
            }
        }
        #endregion
		
	    #region Naming
        public string MakePDn()
        {
          // Returns the fixed string None, whatever the values of dn or the parent.
          return string.Format("None");
        }
        #endregion
    }
    
    
		
}
