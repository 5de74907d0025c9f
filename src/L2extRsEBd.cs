/*
 * Holds one relation object in the Aci managed-object tree that points at a bridge domain, and
 * converts it to and from XML. LoadFromXml copies attributes straight into string fields and a
 * 16-bit uid, keeps unknown or unparsable attributes in xtraProperty, and builds child objects
 * through ClassFactory. WriteXml writes the attributes back in one of two ways: all of them, or,
 * under WriteXmlOption.Dirty, only those whose bit is set in the inherited dirtyMask0. Only Encap
 * and TnFvBDName can be set from outside, and each setter sets its own bit; MarkDirty sets all six
 * bits at once.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Text.RegularExpressions;
using System.Xml;

namespace Calranex.Aci
{
    using System.Linq;
    /// <summary>
    ///<para>Represents the configuration for a bridge domain for the external network.</para>
    ///<para>Mo doc: A summary of a bridge domain for the external network.</para>
    ///<para>Class info: <see cref="L2extRsEBd"/> Managed Object<see cref="ManagedObject"/>.</para>
    ///
    ///<para>- Access privileges: admin, tenant-ext-connectivity-l2</para>
    ///<para>- RN format: rseBd</para>
    /// </summary>
    public class L2extRsEBd : ManagedObject
    {
        /// <summary> User Access Privileges: admin, tenant-ext-connectivity-l2 </summary>
        public static string[] AccessPrivilege = new string[] { "admin", "tenant-ext-connectivity-l2" };
        
        /// <summary> Dn type: Distinguished name, unique representation for any object. Read Only. Max Length: 256 bytes. It may contain (^.*/) pattern </summary>
        /// <remarks>
        /// <para>Range: <c>0-4294967295</c></para>
        /// </remarks>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0 , 256, null, new string[] {  }, new string[] {  "0-4294967295"  });
        
        /// <summary> Encapsulation of the external bridge domain. </summary>
        /// <remarks>
        /// <para>Range: <c>(unknown)|(vlan-[1-9][0-9]*)|(vxlan-[1-9][0-9]*)|(nvgre-[1-9][0-9]*)</c></para>
        /// </remarks>
        public static readonly AciPropertyMeta EncapMeta = new AciPropertyMeta("Encap", "encap", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null , "(unknown)|(vlan-[1-9][0-9]*)|(vxlan-[1-9][0-9]*)|(nvgre-[1-9][0-9]*)", new string[] {  }, new string[] {  "0-4294967295"  });
        
        /// <summary> force resolve relationship property. </summary>
        /// <remarks>
        /// <para>Choices: <c>defaultValue,false,no,true,yes</c></para>
        /// </remarks>
        public static readonly AciPropertyMeta ForceResolveMeta = new AciPropertyMeta("ForceResolve", "forceResolve", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null , null, new string[] { "defaultValue", "false", "no", "true", "yes" }, new string[] {  "0-4294967295"  });
        
        /// <summary> Local ownership. Read Only. </summary>
        /// <remarks>
        /// <para>Choices: <c>defaultValue,implicit,local,policy,replica,resolveOnBehalf</c></para>
        /// </remarks>
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null , null, new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new string[] {  "0-4294967295"  });
        
        /// <summary> Time stamp of latest modification to the object. Read Only. </summary>
        /// <remarks>
        /// <para>Range: <c>([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?</c></para>
        /// </remarks>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null , "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] {  "0-4294967295"  });
        
        /// <summary> Monitoring policy attached to this observable object. </summary>
        /// <remarks>
        /// <para>Range: <c>0-4294967295</c></para>
        /// </remarks>
        public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0 , 256, null, new string[] {  }, new string[] {  "0-4294967295"  });
        
        /// <summary> relation resolution type. Read Only. </summary>
        /// <remarks>
        /// <para>Choices: <c>defaultValue,local,mo,service</c></para>
        /// </remarks>
        public static readonly AciPropertyMeta RTypeMeta = new AciPropertyMeta("RType", "rType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null , null, new string[] { "defaultValue", "local", "mo", "service" }, new string[] {  "0-4294967295"  });
        
        /// <summary> Relative name of the object. Read Only. </summary>
        /// <remarks>
        /// <para>Range: <c>0-4294967295</c></para>
        /// </remarks>
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0 , 256, null, new string[] {  }, new string[] {  "0-4294967295"  });
        
        /// <summary> Relation state-related properties. Read Only. </summary>
        /// <remarks>
        /// <para>Choices: <c>defaultValue,formed,invalid-target,missing-target,unformed</c></para>
        /// </remarks>
        public static readonly AciPropertyMeta StateMeta = new AciPropertyMeta("State", "state", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null , null, new string[] { "defaultValue", "formed", "invalid-target", "missing-target", "unformed" }, new string[] {  "0-4294967295"  });
        
        /// <summary> Relation state qualifier. Read Only. </summary>
        /// <remarks>
        /// <para>Choices: <c>default-target,defaultValue,mismatch-target,none</c></para>
        /// </remarks>
        public static readonly AciPropertyMeta StateQualMeta = new AciPropertyMeta("StateQual", "stateQual", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null , null, new string[] { "default-target", "defaultValue", "mismatch-target", "none" }, new string[] {  "0-4294967295"  });
        
        /// <summary> (Update only flag) Update flag for the configuration object. </summary>
        /// <remarks>
        /// <para>Range: <c>((created|modified|deleted),){0,2}(created|modified|deleted){0,1}</c></para>
        /// </remarks>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null , "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {  }, new string[] {  "0-4294967295"  });
        
        /// <summary> Target-class class property. Read Only. </summary>
        /// <remarks>
        /// <para>Choices: <c>defaultValue,fvBD,unspecified</c></para>
        /// </remarks>
        public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null , null, new string[] { "defaultValue", "fvBD", "unspecified" }, new string[] {  "0-4294967295"  });
        
        /// <summary> Target VRF dn </summary>
        /// <remarks>
        /// <para>Range: <c>0-4294967295</c></para>
        /// </remarks>
        public static readonly AciPropertyMeta TContextDnMeta = new AciPropertyMeta("TContextDn", "tContextDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0 , 256, null, new string[] {  }, new string[] {  "0-4294967295"  });
        
        /// <summary> Target-dn class property. Read Only. </summary>
        /// <remarks>
        /// <para>Range: <c>0-4294967295</c></para>
        /// </remarks>
        public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0 , 256, null, new string[] {  }, new string[] {  "0-4294967295"  });
        
        /// <summary> target rn. Read Only. </summary>
        /// <remarks>
        /// <para>Range: <c>0-4294967295</c></para>
        /// </remarks>
        public static readonly AciPropertyMeta TRnMeta = new AciPropertyMeta("TRn", "tRn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0 , 512, null, new string[] {  }, new string[] {  "0-4294967295"  });
        
        /// <summary> Target resolution type. Read Only. </summary>
        /// <remarks>
        /// <para>Choices: <c>all,defaultValue,mo,name</c></para>
        /// </remarks>
        public static readonly AciPropertyMeta TTypeMeta = new AciPropertyMeta("TType", "tType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null , null, new string[] { "all", "defaultValue", "mo", "name" }, new string[] {  "0-4294967295"  });
        
        /// <summary> Name of the target bridge domain. </summary>
        /// <remarks>
        /// <para>Range: <c>0-4294967295</c></para>
        /// </remarks>
        public static readonly AciPropertyMeta TnFvBDNameMeta = new AciPropertyMeta("TnFvBDName", "tnFvBDName", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null , "[\\-\\._a-zA-Z0-9]{0,64}", new string[] {  }, new string[] {  "0-4294967295"  });
        
        /// <summary> A unique identifier. Read Only. </summary>
        /// <remarks>
        /// <para>Range: <c>0-4294967295</c></para>
        /// </remarks>
        public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid", typeof(System.UInt16), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null , null, new string[] {  }, new string[] {  "0-4294967295"  });
        
        /// <summary>
        /// Backing fields for the attributes read by LoadFromXml, each filled with the raw
        /// attribute text. An attribute missing from the XML leaves its field as it was, which is
        /// null on a fresh object or 0 for uid. Only encap and tnFvBDName can change later, through
        /// their setters.
        /// </summary>
        private string childAction;
        private string encap;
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
        private string tnFvBDName;
        /// <summary>
        /// Filled by XmlConvert.ToUInt16, so only 0 to 65535 fit. A larger or non-numeric value is
        /// kept as text in xtraProperty by the catch in LoadFromXml, and this field is left
        /// unchanged.
        /// </summary>
        private System.UInt16 uid;
        
        /// <summary>
        /// These are the six dirtyMask0 bits that WriteXml tests under WriteXmlOption.Dirty: 0x1
        /// dn, 0x2 rn, 0x4 status, 0x8 extra properties, 0x10 encap and 0x20 tnFvBDName. 63 is
        /// 0x3F, their union.
        /// </summary>
        private const UInt32 FLD_MASK0 = (UInt32)63u; 
        /// <summary>
        /// Set by the Encap setter; in a Dirty write it selects the encap attribute.
        /// </summary>
        private const UInt32 FLD_MASK0_ENCAP = (UInt32)16u; 
        /// <summary>
        /// Set by the TnFvBDName setter and tested before tnFvBDName is written in a Dirty write.
        /// </summary>
        private const UInt32 FLD_MASK0_TNFVBDNAME = (UInt32)32u; 
        
        /// <summary>
        /// <para>Creates the object only.</para>
        /// </summary>
        public L2extRsEBd()
        {
        }
        
        /// <summary>
        /// <para>Creates the object under the specified parent.</para>
        /// </summary>
        public   L2extRsEBd  (ManagedObject pMo)
        {
            // Links the object both ways: pMo is recorded as the parent, then this object
            // registers itself with pMo. A null pMo fails no later than the AddManagedObject call.
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        
        public override void MarkDirty()
        {
            // Assigns rather than ORs. After this call, dn, rn, status, the extras, encap and
            // tnFvBDName all count as changed for the next Dirty write, whatever the mask held
            // before.
            dirtyMask0 = FLD_MASK0;
        }
        
        
        /// <summary>
        /// Read-only. It is set only from the childAction attribute in LoadFromXml and written by
        /// WriteXml only for the default option.
        /// </summary>
        protected internal string ChildAction
        {
            get
            {
                return this.childAction;
            }
            
        }
        
        
        /// <summary>
        /// <para><c>Range:</c> 0-4294967295</para>
        /// </summary>
        public string Encap
        {
            get
            {
                return this.encap;
            }
            
            set
            {
                // Only the dirty bit is recorded here. The value is not matched against
                // EncapMeta's pattern, so any string, for example "vlan-10" or null, is stored as
                // given.
                dirtyMask0 |= FLD_MASK0_ENCAP;
                    
                this.encap = value;
            }
        }
        
        
        public string ForceResolve
        {
            get
            {
                return this.forceResolve;
            }
            
        }
        
        public string LcOwn
        {
            get
            {
                return this.lcOwn;
            }
            
        }
        
        /// <summary>
        /// <para>@Range     ([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?</para>
        /// </summary>
        public string ModTs
        {
            get
            {
                return this.modTs;
            }
            
        }
        
        
        
        /// <summary>
        /// <para><c>Range:</c> 0-4294967295</para>
        /// </summary>
        public string MonPolDn
        {
            get
            {
                return this.monPolDn;
            }
            
        }
        
        public string RType
        {
            get
            {
                return this.rType;
            }
            
        }
        
        public string State
        {
            get
            {
                return this.state;
            }
            
        }
        
        public string StateQual
        {
            get
            {
                return this.stateQual;
            }
            
        }
        
        
        public string TCl
        {
            get
            {
                return this.tCl;
            }
            
        }
        
        /// <summary>
        /// <para><c>Range:</c> 0-4294967295</para>
        /// </summary>
        public string TContextDn
        {
            get
            {
                return this.tContextDn;
            }
            
        }
        
        
        /// <summary>
        /// <para><c>Range:</c> 0-4294967295</para>
        /// </summary>
        public string TDn
        {
            get
            {
                return this.tDn;
            }
            
        }
        
        
        /// <summary>
        /// <para><c>Range:</c> 0-4294967295</para>
        /// </summary>
        public string TRn
        {
            get
            {
                return this.tRn;
            }
            
        }
        
        public string TType
        {
            get
            {
                return this.tType;
            }
            
        }
        
        
        /// <summary>
        /// <para><c>Range:</c> 0-4294967295</para>
        /// </summary>
        [RegularExpression("^[\\-\\._a-zA-Z0-9]{0,64}$")]
        public string TnFvBDName
        {
            get
            {
                return this.tnFvBDName;
    	    }
            
            set
            {
                // ValidateProperty checks the value against the RegularExpression attribute above
                // and throws ValidationException on a mismatch, so a rejected name leaves both the
                // mask and the field untouched. For example, "bd_1.a" passes, "bd 1" fails on the
                // space, and a 65-character name fails the {0,64} bound. Null and empty pass, as
                // RegularExpressionAttribute accepts them.
                System.ComponentModel.DataAnnotations.Validator.ValidateProperty(value, new System.ComponentModel.DataAnnotations.ValidationContext(this, null, null) { MemberName = "TnFvBDName"});
                // Bit 0x20 puts tnFvBDName into the next Dirty write. It is set only after
                // validation has succeeded.
                dirtyMask0 |= FLD_MASK0_TNFVBDNAME;
                this.tnFvBDName = value;
            }
        }
        
        
        /// <summary>
        /// <para><c>Range:</c> 0-4294967295</para>
        /// </summary>
        public System.UInt16 Uid
        {
            get
            {
                return this.uid;
            }
            
        }
        /// <summary>
        /// <para>Adds a child of Mo type <see cref="ManagedObject"/> to this Managed Object.</para>
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            // Appends to the inherited child list only. This method does not call
            // SetParentManagedObject on mo; WriteXml later emits mo through childWriteXml.
            child.Add(mo);
        }
        public override void WriteXml(System.Xml.XmlWriter w, WriteXmlOption option  = WriteXmlOption.All)
        {
            // Uses "l2extRsEBd", the same XML name given to Meta, as the element name.
            WriteXml(w, "l2extRsEBd", option);
        }    
        
        public override void WriteXml(System.Xml.XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // Under Dirty, an object that IsDirty reports as unchanged writes nothing at all, not
            // even its start element, so its children are skipped too.
            if (option == WriteXmlOption.Dirty && !IsDirty())
            {
                return;
            }
            w.WriteStartElement(localName);
            // Read-only attributes such as childAction are written only when option equals
            // default(WriteXmlOption). Any other value, Dirty included, leaves them out.
            if (option == default(WriteXmlOption))
            {
                w.WriteAttributeString("childAction", this.childAction);
            }
            // dn goes out on every non-Dirty write, but under Dirty only when bit 0x1 is set. For
            // example, if only bit 0x10 is set after an Encap change on an otherwise clean object,
            // a Dirty write emits encap but not dn.
            if ((option != WriteXmlOption.Dirty)  || (dirtyMask0 & 0x1u) != 0)
            {
                w.WriteAttributeString("dn", this.dn);
            }
            if ((option != WriteXmlOption.Dirty)  || ((UInt32)(dirtyMask0 & FLD_MASK0_ENCAP) != 0))
            {
                w.WriteAttributeString("encap", this.encap);
            }
            // forceResolve, lcOwn, modTs, monPolDn, rType, state, stateQual, tCl, tContextDn, tDn,
            // tRn and tType all follow this same rule and appear only for the default option.
            if (option == default(WriteXmlOption))
            {
                w.WriteAttributeString("forceResolve", this.forceResolve);
            }
            if (option == default(WriteXmlOption))
            {
                w.WriteAttributeString("lcOwn", this.lcOwn);
            }
            if (option == default(WriteXmlOption))
            {
                w.WriteAttributeString("modTs", this.modTs);
            }
            if (option == default(WriteXmlOption))
            {
                w.WriteAttributeString("monPolDn", this.monPolDn);
            }
            if (option == default(WriteXmlOption))
            {
                w.WriteAttributeString("rType", this.rType);
            }
            if ((option != WriteXmlOption.Dirty)  || (dirtyMask0 & 0x2u) != 0)
            {
                // When rn is empty but dn is set, rn is derived from dn. The pattern tracks '['
                // and ']' with a balancing group and strips everything up to the last '/' outside
                // brackets. For example, "uni/tn-a/l2out-b/rseBd" gives "rseBd", and
                // "uni/tn-a/x-[p/q]" gives "x-[p/q]" because the slash inside the brackets is
                // skipped. A dn with no such slash is written whole.
                w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !(string.IsNullOrEmpty(this.dn)) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
            }
            if (option == default(WriteXmlOption))
            {
                w.WriteAttributeString("state", this.state);
            }
            if (option == default(WriteXmlOption))
            {
                w.WriteAttributeString("stateQual", this.stateQual);
            }
            // status uses bit 0x4, which no setter in this class sets; MarkDirty does.
            if ((option != WriteXmlOption.Dirty)  || (dirtyMask0 & 0x4u) != 0)
            {
                w.WriteAttributeString("status", this.status);
            }
            if (option == default(WriteXmlOption))
            {
                w.WriteAttributeString("tCl", this.tCl);
            }
            if (option == default(WriteXmlOption))
            {
                w.WriteAttributeString("tContextDn", this.tContextDn);
            }
            if (option == default(WriteXmlOption))
            {
                w.WriteAttributeString("tDn", this.tDn);
            }
            if (option == default(WriteXmlOption))
            {
                w.WriteAttributeString("tRn", this.tRn);
            }
            if (option == default(WriteXmlOption))
            {
                w.WriteAttributeString("tType", this.tType);
            }
            if ((option != WriteXmlOption.Dirty)  || ((UInt32)(dirtyMask0 & FLD_MASK0_TNFVBDNAME) != 0))
            {
                w.WriteAttributeString("tnFvBDName", this.tnFvBDName);
            }
            // Skipped when xtraProperty already holds a "Uid" key, such as a value kept by the
            // catch in LoadFromXml after a failed parse. The loop below then writes that raw value
            // instead of the numeric field.
            if (option == default(WriteXmlOption) && !xtraProperty.ContainsKey("Uid"))
            {
                w.WriteAttributeString("uid", System.Xml.XmlConvert.ToString((System.UInt16)this.uid));
            }
            
            // The extra attributes collected by LoadFromXml are written on non-Dirty writes, or
            // under Dirty when bit 0x8 is set. Each name goes through Utils.FirstCharLower and
            // each value through Convert.ToString.
            if ((option != WriteXmlOption.Dirty) || (dirtyMask0 & 0x8) != 0 )
            {
                foreach (string key in xtraProperty.Keys)
                {
                    w.WriteAttributeString(Utils.FirstCharLower(key), Convert.ToString(xtraProperty[key]));
                }
            }
            
            // Children are written after every attribute because XmlWriter rejects attributes once
            // child content has been written. The same option is passed down to them.
            this.childWriteXml(w, option);
            
            // Closes the element opened above, after its children.
            w.WriteEndElement();
            
        }
        
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Read before MoveToNextAttribute moves the reader onto an attribute, where
            // IsEmptyElement no longer describes the element.
            bool fInitial = r.IsEmptyElement;
            // The handle is stored before any child is created, and the same handle is passed to
            // each child's LoadFromXml below.
            SetHandle(Acihandle);
            while (r.MoveToNextAttribute())
            {
                try{
                    // Each case copies the raw string into its field without going through the
                    // property setters. Loading therefore neither validates tnFvBDName nor sets
                    // any dirty bit.
                    switch (r.Name)
                    {
                        case "childAction":
                            this.childAction = r.Value;  
                            break;
                        case "dn":
                            this.dn = r.Value;  
                            break;
                        case "encap":
                            this.encap = r.Value;  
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
                            // An empty rn is derived from dn with the same pattern as in WriteXml.
                            // Attributes arrive in document order, so this only works if dn was
                            // read earlier in the same element.
                            this.rn = string.IsNullOrEmpty(r.Value) && !(string.IsNullOrEmpty(this.dn)) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;  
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
                        case "tnFvBDName":
                            this.tnFvBDName = r.Value;  
                            break;
                        case "uid":
                            // Throws for input such as "abc" or "70000" (above 65535). The catch
                            // then keeps the raw text in xtraProperty, and uid keeps its earlier
                            // value.
                            this.uid = System.Xml.XmlConvert.ToUInt16(r.Value);  
                            break;
                        default:
                            // Unknown attribute names are kept under a key built by
                            // Utils.FirstCharUpper, for WriteXml to emit again.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }catch (Exception){
                   // The catch swallows conversion failures so that one bad attribute does not
                   // stop the rest from loading.
                   xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                  }
            }
            // An empty element has no content or end tag to read, so loading stops after the
            // attributes.
            if(fInitial) return;
            // Reads until the first EndElement. That end tag belongs to this element only if each
            // child's LoadFromXml reads through its own subtree, as this method does.
            while(r.Read()){
                if(r.NodeType == XmlNodeType.EndElement){
                	break;
                }
                // Text, whitespace and comment nodes between children are skipped.
                if(r.NodeType != XmlNodeType.Element){
                    continue;
                }
                // ClassFactory picks the class from the element name. The child is added to the
                // list before it loads, and it loads with the same handle.
                AciBase child = (AciBase)ClassFactory.CreateObject(r.Name);
                this.child.Add(child);
                child.LoadFromXml(r, Acihandle);
            }
        }
        
        public string MakePDn()
        {
            // String.Format with no arguments returns the format text, so this always returns
            // "None".
            return String.Format("None");
        }
        
        /// <summary>
        /// Declared after the property metas because static initializers run in textual order, so
        /// all 18 of them exist when this array is built. It also carries the RN "rseBd" and the
        /// same privileges as AccessPrivilege.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("L2extRsEBd", "l2extRsEBd", "rseBd", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, new string[] {  "FaultCounts", "FaultInst", "FvSubnetBDDefCont", "HealthInst" }, new string[] { "admin", "tenant-ext-connectivity-l2" }, new AciPropertyMeta[] { DnMeta, EncapMeta, ForceResolveMeta, LcOwnMeta, ModTsMeta, MonPolDnMeta, RTypeMeta, RnMeta, StateMeta, StateQualMeta, StatusMeta, TClMeta, TContextDnMeta, TDnMeta, TRnMeta, TTypeMeta, TnFvBDNameMeta, UidMeta}) ;
    }
    
    
    
}
