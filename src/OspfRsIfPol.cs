using Calranex.Aci;
using System;
using System.ComponentModel.DataAnnotations;
using System.Xml;
using System.Text.RegularExpressions;

namespace Calranex.Aci
{
    /// <summary>
    /// Relation object pointing at an interface policy. Of its fields, only TnOspfIfPolName can be
    /// set from outside; the rest arrive through LoadFromXml.
    /// </summary>
    public class OspfRsIfPol : ManagedObject
    {
        string childAction;
        string forceResolve;
        string lcOwn;
        string modTs;
        string monPolDn;
        string rType;
        string state;
        string stateQual;
        string tCl;
        string tContextDn;
        string tDn;
        string tRn;
        string tType;
        string tnOspfIfPolName;
        ushort uid;
        /// <summary>
        /// Bit 4 (0x10) tracks tnOspfIfPolName. Bits 0 to 3 are tested in WriteXml for dn, rn,
        /// status and extra properties respectively.
        /// </summary>
        private const uint FLD_MASK0_TNOSPFIFPOLNAME = 0x10U;
        /// <summary>
        /// 0x1F covers bits 0 to 4, so MarkDirty flags dn, rn, status, extra properties and
        /// tnOspfIfPolName together.
        /// </summary>
        private const uint FLD_MASK0 = 0x1fU;
        public static string[] AccessPrivilege =
      {
		 "admin","tenant-ext-connectivity-l3","tenant-ext-protocol-l3",
      };

        /// <summary> Mask getter for all the fields in this MO.</summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;        
        }

        public OspfRsIfPol() : base()
        {
        }

        /// <summary>
        /// Links both ways: the child records its parent first, then the parent lists the child.
        /// The two steps keep the tree consistent in both directions.
        /// </summary>
        public OspfRsIfPol(ManagedObject pMo)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        /// <summary> Property for ChildAction </summary>
        protected internal string ChildAction
        {
            get { return childAction; }
        }

        /// <summary> Property for ForceResolve </summary>
        public string ForceResolve
        {
            get { return forceResolve; }
        }

        /// <summary> Property for LcOwn </summary>
        public string LcOwn
        {
            get { return lcOwn; }
        }

        /// <summary> Property for ModTs </summary>
        ///<remarks>
        /// Property. This property cannot be changed after it has been set during creation time.
        ///</remarks>
        public string ModTs
        {
            get { return modTs; }
        }

        /// <summary> Property for MonPolDn </summary>
        ///<remarks>
        /// Property. This property cannot be changed after it has been set during creation time.
        ///</remarks>
        public string MonPolDn
        {
            get { return monPolDn; }
        }

        /// <summary> Property for RType </summary>
        public string RType
        {
            get { return rType; }
        }

        /// <summary> Property for State </summary>
        ///<remarks>
        /// Property. This property cannot be changed after it has been set during creation time.
        ///</remarks>
        public string State
        {
            get { return state; }
        }

        /// <summary> Property for StateQual </summary>
        ///<remarks>
        /// Property. This property cannot be changed after it has been set during creation time.
        ///</remarks>
        public string StateQual
        {
            get { return stateQual; }
        }

        /// <summary> Property for TCl </summary>
        public string TCl
        {
            get { return tCl; }
        }

        /// <summary> Property for TContextDn </summary>
        ///<remarks>
        /// Property. This property cannot be changed after it has been set during creation time.
        ///</remarks>
        public string TContextDn
        {
            get { return tContextDn; }
        }

        /// <summary> Property for TDn </summary>
        ///<remarks>
        /// Property. This property cannot be changed after it has been set during creation time.
        ///</remarks>
        public string TDn
        {
            get { return tDn; }
        }

        /// <summary> Property for TRn </summary>
        ///<remarks>
        /// Property. This property cannot be changed after it has been set during creation time.
        ///</remarks>
        public string TRn
        {
            get { return tRn; }
        }

        /// <summary> Property for TType </summary>
        public string TType
        {
            get { return tType; }
        }

        /// <summary> Property for TnOspfIfPolName </summary>
        ///[REGEX:[\-\.:_a-zA-Z0-9]{0,64}]<summary>
        [RegularExpression(@"^[\-\.:_a-zA-Z0-9]{0,64}$")]
        public string TnOspfIfPolName
        {
          get { return tnOspfIfPolName; }
          set
          {
            // Checks against the RegularExpression attribute above before anything is changed. An
            // invalid name throws, leaving both the field and the dirty mask untouched.
            Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "TnOspfIfPolName"});
            // ORs in the field's bit so earlier dirty flags survive. A Dirty-mode write then emits
            // tnOspfIfPolName.
            dirtyMask0 = dirtyMask0 | FLD_MASK0_TNOSPFIFPOLNAME;
            tnOspfIfPolName = value;
          }
        }

        /// <summary> Property for Uid </summary>
        public ushort Uid
        {
            get { return uid; }
        }

        /// <summary> meta Definition for the OspfRsIfPol</summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta ForceResolveMeta = new AciPropertyMeta("ForceResolve", "forceResolve", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]
        {
            // VALUE        // DESCRIPTION
            "defaultValue", // defaultValue
            "false", // false
            "no", // no
            "true", // true
            "yes", // yes
        }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]
        {
            // VALUE        // DESCRIPTION
            "defaultValue", // defaultValue
            "implicit", // implicit
            "local", // local
            "policy", // policy
            "replica", // replica
            "resolveOnBehalf", // resolveOnBehalf
        }, new string[] { "0-4294967295" });
        /// <summary>
        /// Pattern accepts forms like 2015-07-31T23:59:59.123+05:30. Milliseconds and the offset
        /// are optional, and the offset must begin with a plus sign. The enum also allows "never"
        /// as a non-timestamp value.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]
        {
            // VALUE        // DESCRIPTION
            "defaultValue", // defaultValue
            "never", // never
        }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta RTypeMeta = new AciPropertyMeta("RType", "rType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]
        {
            // VALUE        // DESCRIPTION
            "defaultValue", // defaultValue
            "local", // local
            "mo", // mo
            "service", // service
        }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta StateMeta = new AciPropertyMeta("State", "state", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]
        {
            // VALUE        // DESCRIPTION
            "defaultValue", // defaultValue
            "formed", // formed
            "invalid-target", // invalid-target
            "missing-target", // missing-target
            "unformed", // unformed
        }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta StateQualMeta = new AciPropertyMeta("StateQual", "stateQual", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]
        {
            // VALUE        // DESCRIPTION
            "default-target", // default-target
            "defaultValue", // defaultValue
            "mismatch-target", // mismatch-target
            "none", // none
        }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]
        {
            // VALUE        // DESCRIPTION
            "defaultValue", // defaultValue
            "ospfIfPol", // ospfIfPol
            "unspecified", // unspecified
        }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta TContextDnMeta = new AciPropertyMeta("TContextDn", "tContextDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });
        /// <summary>
        /// tRn allows up to 512 characters, twice the 256 allowed for the dn-type fields.
        /// </summary>
        public static readonly AciPropertyMeta TRnMeta = new AciPropertyMeta("TRn", "tRn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 512, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta TTypeMeta = new AciPropertyMeta("TType", "tType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]
        {
            // VALUE        // DESCRIPTION
            "all", // all
            "defaultValue", // defaultValue
            "mo", // mo
            "name", // name
        }, new string[] { "0-4294967295" });
        /// <summary>
        /// Same character set and 0 to 64 length as the RegularExpression attribute on the
        /// property. The two should be changed together.
        /// </summary>
        public static readonly AciPropertyMeta TnOspfIfPolNameMeta = new AciPropertyMeta("TnOspfIfPolName", "tnOspfIfPolName", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[\-\.:_a-zA-Z0-9]{0,64}", new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });

        /// <summary>
        /// AccessType.InputOutput with fault and health children. Only this class writes
        /// dirty-tracked attributes in Dirty mode.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("OspfRsIfPol", "ospfRsIfPol", "rsIfPol", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, new string[]
        {
            // CHILD RELATIONS
		 "FaultCounts","FaultInst","HealthInst",
        }, new string[]
        {
            // PRIVILEGE MAP
		 "admin","tenant-ext-connectivity-l3","tenant-ext-protocol-l3",
        }, new AciPropertyMeta[]
        {
            // CONFIG MO PROPERTY META
                DnMeta,
                ForceResolveMeta,
                LcOwnMeta,
                ModTsMeta,
                MonPolDnMeta,
                RTypeMeta,
                RnMeta,
                StateMeta,
                StateQualMeta,
                StatusMeta,
                TClMeta,
                TContextDnMeta,
                TDnMeta,
                TRnMeta,
                TTypeMeta,
                TnOspfIfPolNameMeta,
                UidMeta
        });

        /// <summary>Adds a child ManagedObject in the child list</summary>
        public void AddChild(ManagedObject mo)
        {
            // Appends without a duplicate check, so adding the same object twice writes it twice
            // in childWriteXml.
            child.Add(mo);
        }

        /// <summary> Write this managed object to the XmlWriter passed in with the specified option.</summary>
        /// <param name='w'>XmlWriter to write to</param>
        /// <param name='option'>Writing option - ignore unchanged properties, ignore child objects, or write all properties</param>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "ospfRsIfPol", option);
        }

        /// <summary> Write this managed object to the XmlWriter passed in with the specified option.</summary>
        /// <param name='w'>XmlWriter to write to</param>
        /// <param name='localName'> XML RN to write to</param>
        /// <param name='option'>Writing option - ignore unchanged properties, ignore child objects, or write all properties</param>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {

            // In Dirty mode an unchanged object writes nothing at all, not even an empty element.
            if ((option == WriteXmlOption.Dirty) && (!IsDirty())) return;
            w.WriteStartElement(localName);
            if (option == WriteXmlOption.All)
            {	
			    w.WriteAttributeString("childAction", childAction); 
            }
            // Written in All and in any mode other than Dirty. In Dirty mode it is written only
            // when bit 0 is set, which here happens only through MarkDirty.
            if ((option != WriteXmlOption.Dirty) || (0 != (dirtyMask0 & 1)))
            {	
			    w.WriteAttributeString("dn", @dn); 
            }
            if (option == WriteXmlOption.All)
            {	
			    w.WriteAttributeString("forceResolve", forceResolve); 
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
			    w.WriteAttributeString("monPolDn", monPolDn); 
            }
            if (option == WriteXmlOption.All)
            {	
			    w.WriteAttributeString("rType", rType); 
            }
            // Bit 1 guards rn in Dirty mode. The value falls back to the last dn segment, as it
            // does when reading.
            if ((option != WriteXmlOption.Dirty) || (0 != (dirtyMask0 & 2)))
            {		    
                w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);  // Logic of RN - get last part of the DN
            }
            if (option == WriteXmlOption.All)
            {	
			    w.WriteAttributeString("state", state); 
            }
            if (option == WriteXmlOption.All)
            {	
			    w.WriteAttributeString("stateQual", stateQual); 
            }
            // Bit 2 guards status. Its value is the create, modify or delete verb the controller
            // acts on.
            if ((option != WriteXmlOption.Dirty) || (0 != (dirtyMask0 & 4)))
            {	
			    w.WriteAttributeString("status", status); 
            }
            if (option == WriteXmlOption.All)
            {	
			    w.WriteAttributeString("tCl", tCl); 
            }
            if (option == WriteXmlOption.All)
            {	
			    w.WriteAttributeString("tContextDn", tContextDn); 
            }
            if (option == WriteXmlOption.All)
            {	
			    w.WriteAttributeString("tDn", tDn); 
            }
            if (option == WriteXmlOption.All)
            {	
			    w.WriteAttributeString("tRn", tRn); 
            }
            if (option == WriteXmlOption.All)
            {	
			    w.WriteAttributeString("tType", tType); 
            }
            if ((option != WriteXmlOption.Dirty) || (0 != (dirtyMask0 & FLD_MASK0_TNOSPFIFPOLNAME)))
            {	
                w.WriteAttributeString("tnOspfIfPolName", tnOspfIfPolName);
            }
            if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid"))
            {	
			    // XmlConvert writes the number in culture-invariant form, so it round-trips
			    // through XmlConvert.ToUInt16 in LoadFromXml.
			    w.WriteAttributeString("uid", XmlConvert.ToString(uid)); 
            }

            // Bit 3 guards the whole group of unknown attributes captured on load. They are
            // written back with the first letter lower-cased, undoing FirstCharUpper.
            if ((option != WriteXmlOption.Dirty) || (0 != (dirtyMask0 & 8))) {		
                foreach(string extraProp in xtraProperty.Keys) {
                    w.WriteAttributeString(Utils.FirstCharLower(extraProp), xtraProperty[extraProp]);
                    }
                }

            childWriteXml(w, option);
            w.WriteEndElement();
        }

        /// <summary> Read an XML element from the reader and use its values for this managed object.</summary>
        /// <param name='r'>XmlReader to read from</param>
        /// <param name='Acihandle'>AciHandle required to connect to this APIC</param>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Must be read before MoveToNextAttribute moves the reader onto the attributes, where
            // IsEmptyElement no longer describes the element.
            var inEmptyElement = r.IsEmptyElement;
            SetHandle(Acihandle);
            while (r.MoveToNextAttribute())
            {
                try {
                    switch (r.Name)
                    {
                        case "childAction":
                            childAction = r.Value;
                            break;
                        case "dn":
                            dn = r.Value;
                            break;
                        case "forceResolve":
                            forceResolve = r.Value;
                            break;
                        case "lcOwn":
                            lcOwn = r.Value;
                            break;
                        case "modTs":
                            modTs = r.Value;
                            break;
                        case "monPolDn":
                            monPolDn = r.Value;
                            break;
                        case "rType":
                            rType = r.Value;
                            break;
                        case "rn":
                            // Only works when the dn attribute came earlier in the element. If rn
                            // comes first, dn is still unset and the empty value stays.
                            rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "state":
                            state = r.Value;
                            break;
                        case "stateQual":
                            stateQual = r.Value;
                            break;
                        case "status":
                            status = r.Value;
                            break;
                        case "tCl":
                            tCl = r.Value;
                            break;
                        case "tContextDn":
                            tContextDn = r.Value;
                            break;
                        case "tDn":
                            tDn = r.Value;
                            break;
                        case "tRn":
                            tRn = r.Value;
                            break;
                        case "tType":
                            tType = r.Value;
                            break;
                        case "tnOspfIfPolName":
                            tnOspfIfPolName = r.Value;
                            break;
                        case "uid":
							// A value that is not a number in the range 0 to 65535 throws here.
							// The catch below then stores the raw text as an extra property "Uid",
							// and uid keeps its earlier value.
							uid = XmlConvert.ToUInt16(r.Value);
							break;

                            default:
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
}
                catch{
                // Adds under the same key that the default branch uses.
                xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
		        }
            }

            // A self-closing element has no end tag. Reading on from here would consume the
            // parent's following nodes.
            if (inEmptyElement) return;   // if empty, no need to check further                

            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement) break;
                if (r.NodeType != XmlNodeType.Element) continue;

                // Any element name is passed to the factory. Cast to AciBase, and added before it
                // is loaded, so a partly read child is still kept if its load throws.
                AciBase tmpChild = (AciBase)(ClassFactory.CreateObject(r.Name));
                child.Add(tmpChild);
                tmpChild.LoadFromXml(r, Acihandle);
            }
     }
      /// <summary>
      /// Method to construct the dn of the MO from the RN of itself and all of its parents.
      /// </summary>
      public string MakePDn()
      {
          // Returns the fixed text "None" and takes no account of any parent's rn.
          return String.Format("{0}", "None");
        }
    }
}
