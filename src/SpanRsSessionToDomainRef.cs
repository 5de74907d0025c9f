/*
 * Models a relation object whose target class, per TClMeta, is aaaDomainRef, and moves it to and
 * from XML. LoadFromXml copies each attribute into a typed field, parsing parentSKey and uid with
 * XmlConvert, and sends unknown or unparsable attributes into the inherited xtraProperty map
 * before it builds child elements through ClassFactory. WriteXml writes the same fields back out.
 * The dirtyMask0 bits decide which attributes a Dirty write emits; MarkDirty or the
 * TnAaaDomainRefName setter sets them. The static AciPropertyMeta fields describe each attribute
 * and are gathered into Meta.
 */
using System;
using System.Xml;
using System.ComponentModel.DataAnnotations;

namespace Calranex.Aci {
    /// <summary>
    /// Only TnAaaDomainRefName has a setter; every other private field here changes only through
    /// LoadFromXml.
    /// </summary>
    public class SpanRsSessionToDomainRef:ManagedObject {
        #region constant identifier values

        #endregion

        #region properties

        /// <summary>
        /// This array is a separate instance from the privilege array given to Meta below, so
        /// changing one leaves the other as it was.
        /// </summary>
        public static string[] AccessPrivilege = new string[] { "admin", "tenant-protocol-l2",  };


        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (UInt32)0, (UInt32)(256), null, new string[] { }, new string[] {"0-4294967295"});


        /// <summary>
        /// denotes whether the forceResolve policy object is disabled or not. 
        ///  This property indicates the admin state of the relationship. The state for the relationship can be one of the following: 
        ///   false - the relationship was resolved due to an association with another object. 
        ///   true- the relationship was resolved with the forceResolve property.
        /// 
        /// </summary>
        public static readonly AciPropertyMeta ForceResolveMeta = new AciPropertyMeta("ForceResolve", "forceResolve", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "false", "no", "true", "yes"}, new string[] {"0-4294967295"});


        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[] {"0-4294967295"});

        /// <summary>
        /// Interface to the object's datetime represented as a 64-bit timestamp. This allows automatic tracking of the time the object was modified anywhere in the system.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] {"0-4294967295"});

        /// <summary>
        /// A tuple string concatenated using relative names viz. rn of child objects from the current node traversing to the root node (the root being Span:VsrcGrp). This frame helps each to complete its DN
        /// </summary>
        public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (UInt32)0, (UInt32)(256), null, new string[] { }, new string[] {"0-4294967295"});

        /// <summary>
        /// Declared as byte, so LoadFromXml parses parentSKey with XmlConvert.ToByte. A value such
        /// as "300" or "abc" throws there, and the raw text ends up in xtraProperty instead of the
        /// field.
        /// </summary>
        public static readonly AciPropertyMeta ParentSKeyMeta = new AciPropertyMeta("ParentSKey", "parentSKey", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] {"1-48"});


        public static readonly AciPropertyMeta RTypeMeta = new AciPropertyMeta("RType", "rType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "local", "mo", "service"}, new string[] {"0-4294967295"});


        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (UInt32)0, (UInt32)(256), null, new string[] { }, new string[] {"0-4294967295"});


        /// <summary>
        /// The state of the target.
        ///  Formed indicates that the managed object was found in the database.
        ///  Missing indicates that the managed object was not found in the database.
        /// 
        /// </summary>
        public static readonly AciPropertyMeta StateMeta = new AciPropertyMeta("State", "state", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "formed", "invalid-target", "missing-target", "unformed"}, new string[] {"0-4294967295"});


        public static readonly AciPropertyMeta StateQualMeta = new AciPropertyMeta("StateQual", "stateQual", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"default-target", "defaultValue", "mismatch-target", "none"}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] { }, new string[] {"0-4294967295"});


        public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"aaaDomainRef", "defaultValue", "unspecified"}, new string[] {"0-4294967295"});

        /// <summary>
        /// A tuple string constructed by concatenating the target distinguished name (tDn) and the rn of the RS object (rn). This indicates in which tenant container the target resides or is to be resolved. The tuple is needed for inter-tenant resolution.
        ///  Target MO Class: aaaDomainRef
        /// 
        /// </summary>
        public static readonly AciPropertyMeta TContextDnMeta = new AciPropertyMeta("TContextDn", "tContextDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (UInt32)0, (UInt32)(256), null, new string[] { }, new string[] {"0-4294967295"});

        /// <summary>
        /// Indicates the distinguished name for the target, the managed object that the relation resolves to by distinguished name. This managed object is called the target.
        ///  Target MO Class: aaaDomainRef
        /// 
        /// </summary>
        public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (UInt32)0, (UInt32)(256), null, new string[] { }, new string[] {"0-4294967295"});

        /// <summary>
        /// Indicates the relative name for the target, the managed object that the relation resolves to by relative name. This managed object is called the target.
        ///  Target MO Class: aaaDomainRef
        /// 
        /// </summary>
        public static readonly AciPropertyMeta TRnMeta = new AciPropertyMeta("TRn", "tRn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (UInt32)0, (UInt32)(512), null, new string[] { }, new string[] {"0-4294967295"});


        public static readonly AciPropertyMeta TTypeMeta = new AciPropertyMeta("TType", "tType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"all", "defaultValue", "mo", "name"}, new string[] {"0-4294967295"});

        /// <summary>
        /// Same pattern as the RegularExpression attribute on TnAaaDomainRefName, which adds ^ and
        /// $ so the whole value must match.
        /// </summary>
        public static readonly AciPropertyMeta TnAaaDomainRefNameMeta = new AciPropertyMeta("TnAaaDomainRefName", "tnAaaDomainRefName", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "[\\-\\.:_a-zA-Z0-9]{0,64}", new string[] { }, new string[] {"0-4294967295"});

        /// <summary>
        /// Typed ushort to match the XmlConvert.ToUInt16 parse in LoadFromXml. For example, "70000"
        /// overflows and is kept as text in xtraProperty.
        /// </summary>
        public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] {"0-4294967295"});

        protected internal string ChildAction { get { return this.childAction; } }


        public string ForceResolve { get { return this.forceResolve; } }


        public string LcOwn { get { return this.lcOwn; } }

        public string ModTs { get { return this.modTs; } }


        public string MonPolDn { get { return this.monPolDn; } }


        /// <summary>
        /// Returns 0 until a parentSKey attribute has parsed successfully, because the byte field
        /// has no other assignment.
        /// </summary>
        public byte ParentSKey { get { return this.parentSKey; } }


        public string RType { get { return this.rType; } }


        public string State { get { return this.state; } }


        public string StateQual { get { return this.stateQual; } }


        public string TCl { get { return this.tCl; } }


        public string TContextDn { get { return this.tContextDn; } }


        public string TDn { get { return this.tDn; } }


        public string TRn { get { return this.tRn; } }


        public string TType { get { return this.tType; } }

        /// <summary>
        /// "vmm-dom_1" passes. A 65-character name, or one with a space or '/', fails, because ^
        /// and $ force a full match and {0,64} caps the length.
        /// </summary>
        [RegularExpression("^[\\-\\.:_a-zA-Z0-9]{0,64}$")]
        public string TnAaaDomainRefName
        {
            get { return this.tnAaaDomainRefName; }
            set
            {
            // ValidateProperty checks the value against the RegularExpression attribute above and
            // throws ValidationException on a mismatch. An invalid name therefore leaves both the
            // field and dirtyMask0 unchanged.
            Validator.ValidateProperty(value, new ValidationContext(this, null, null){ MemberName = "TnAaaDomainRefName"});
            this.tnAaaDomainRefName = value;
            // Sets only bit 16, so a later Dirty write emits tnAaaDomainRefName but not dn, rn,
            // status or extra attributes unless their bits are also set.
            this.dirtyMask0 |= FLD_MASK0_TNAAADOMAINREFNAME;
            }
        }


        /// <summary>
        /// Returns 0 until a uid attribute has parsed successfully.
        /// </summary>
        public UInt16 Uid { get { return this.uid; } }

        #endregion
        /// <summary>
        /// Lists the eighteen property metas in the same order WriteXml writes attributes;
        /// childAction has no meta here.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("SpanRsSessionToDomainRef", "spanRsSessionToDomainRef", "rsSessionToDomainRef", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, new string[] { "FaultCounts", "FaultInst", "HealthInst" }, new string[] { "admin", "tenant-protocol-l2"}, new AciPropertyMeta[] { DnMeta, ForceResolveMeta, LcOwnMeta, ModTsMeta, MonPolDnMeta, ParentSKeyMeta, RTypeMeta, RnMeta, StateMeta, StateQualMeta, StatusMeta, TClMeta, TContextDnMeta, TDnMeta, TRnMeta, TTypeMeta, TnAaaDomainRefNameMeta, UidMeta });





        public SpanRsSessionToDomainRef() : base()
        {
        }

        /// <summary>
        /// Sets the parent link first and then registers this object with pMo, so the new object is
        /// attached to pMo on return.
        /// </summary>
        public SpanRsSessionToDomainRef(ManagedObject pMo) : base()
        {
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// These fields stay null, or 0 for parentSKey and uid, until LoadFromXml reads the
        /// matching attribute. The dn, rn, status, child and xtraProperty members used below are
        /// not declared in this class.
        /// </summary>
        private  string childAction;
        private  string forceResolve;
        private  string lcOwn;
        private  string modTs;
        private  string monPolDn;
        private  byte parentSKey;
        private  string rType;
        private  string state;
        private  string stateQual;
        private  string tCl;
        private  string tContextDn;
        private  string tDn;
        private  string tRn;
        private  string tType;
        private  string tnAaaDomainRefName;
        private  UInt16 uid;

        #region Mark Dirty
        #region Field Mask
        /// <summary>
        /// Bit for tnAaaDomainRefName. WriteXml tests bits 1, 2, 4 and 8 as literals for dn, rn,
        /// status and the extra attributes.
        /// </summary>
        private const UInt32 FLD_MASK0_TNAAADOMAINREFNAME = (UInt32)(16);
        /// <summary>
        /// 31 is 1+2+4+8+16, which covers every bit WriteXml tests. After MarkDirty, a Dirty write
        /// emits dn, rn, status, all extra attributes and tnAaaDomainRefName.
        /// </summary>
        private const UInt32 FLD_MASK0 = (UInt32)(31);
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }
        #endregion
        #endregion

        /// <summary>
        /// The cast throws InvalidCastException if mo is not an AciBase. Unlike the constructor
        /// taking pMo, this sets no parent link.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            this.child.Add((AciBase)mo);
        }

        #region Write Xml

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            // Uses this class's own element name; the overload below accepts any name for the same
            // content.
            WriteXml(w, "spanRsSessionToDomainRef", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // With Dirty and nothing dirty, no element is written at all, children included.
            if (option == WriteXmlOption.Dirty && !IsDirty())
            {
                return;
            }
            w.WriteStartElement(localName);
            // Attributes guarded by option == All are never written in a Dirty write. Those
            // guarded by option != Dirty are written for every other option, and under Dirty only
            // when their bit is set.
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("childAction", this.childAction);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & (UInt32) 1) != 0)
            {
                w.WriteAttributeString("dn", this.dn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("forceResolve", this.forceResolve);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("lcOwn", this.lcOwn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("modTs", this.modTs);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("monPolDn", this.monPolDn);
            }
            // If parentSKey failed to parse on load, its raw text sits in xtraProperty under
            // "ParentSKey" and the loop at the end writes it. The typed value is skipped here so
            // parentSKey is not written twice.
            if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("ParentSKey"))
            {
                w.WriteAttributeString("parentSKey", XmlConvert.ToString(this.parentSKey));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("rType", this.rType);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & (UInt32) 2) != 0)
            {
                // When rn is empty, it is derived from dn by deleting the longest prefix that ends
                // in '/' with balanced square brackets, so a slash inside [...] is ignored. For dn
                // "uni/a/b-[c/d]" the prefix "uni/a/" is removed, giving "b-[c/d]". A dn with no
                // such '/' is written unchanged.
                w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn) ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("state", this.state);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("stateQual", this.stateQual);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & (UInt32) 4) != 0)
            {
                w.WriteAttributeString("status", this.status);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("tCl", this.tCl);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("tContextDn", this.tContextDn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("tDn", this.tDn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("tRn", this.tRn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("tType", this.tType);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_TNAAADOMAINREFNAME) != 0)
            {
                w.WriteAttributeString("tnAaaDomainRefName", this.tnAaaDomainRefName);
            }
            // Skipped when a uid value that failed to parse is held in xtraProperty, for the same
            // reason as parentSKey above.
            if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid"))
            {
                w.WriteAttributeString("uid", XmlConvert.ToString(this.uid));
            }
            // In a Dirty write these depend on bit 8, which in this class only MarkDirty sets.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & (UInt32) 8) != 0)
            {
                foreach (var xtraPropKey in this.xtraProperty.Keys)
                {
                    w.WriteAttributeString(Calranex.Aci.Utils.FirstCharLower(xtraPropKey), this.xtraProperty[xtraPropKey]);
                }
            }

            // Children are written inside this element, with the same option, before it is closed.
            this.childWriteXml(w, option);
            w.WriteEndElement();
        }

        #endregion

        #region Load Xml

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Read before moving to the attributes, because once the reader sits on an attribute,
            // IsEmptyElement no longer describes the element.
            bool isEmpty = r.IsEmptyElement;
            SetHandle(Acihandle);
            while (r.MoveToNextAttribute())
            {
                try
                {
                // Any exception in a case, such as XmlConvert rejecting "abc" or "300" for
                // parentSKey, is caught below. The raw text is then kept in xtraProperty under
                // FirstCharUpper(r.Name).
                switch (r.Name)
                {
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
                    case "parentSKey":
                        this.parentSKey = XmlConvert.ToByte(r.Value);
                        break;
                    case "rType":
                        this.rType = r.Value;
                        break;
                    case "rn":
                        // this.dn is filled only if the dn attribute came earlier in the element.
                        // If rn is empty and dn has not been read yet, rn stays empty. The regex
                        // is the same one WriteXml uses.
                        this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn) ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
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
                    case "tnAaaDomainRefName":
                        this.tnAaaDomainRefName = r.Value;
                        break;
                    case "uid":
                        this.uid = XmlConvert.ToUInt16(r.Value);
                        break;
                default:
                        // Unknown attributes are kept so the extra-attribute loop in WriteXml can
                        // write them back. If Add throws, the catch stores the value with the
                        // indexer instead.
                        this.xtraProperty.Add(Calranex.Aci.Utils.FirstCharUpper(r.Name), r.Value);
                    break;
                }
                }
                catch
                {
                    // The value is kept even when the typed field could not hold it, so one bad
                    // attribute does not stop the rest from loading.
                    this.xtraProperty[Calranex.Aci.Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }


            // A self-closing element has no children; calling Read here would move past it into
            // the parent's content.
            if (isEmpty)
            {
                return;
            }

            // Skips text, whitespace and other non-element nodes, and stops at the first end tag
            // this loop reads.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
               {
                        break;
               }
                if (r.NodeType != XmlNodeType.Element)
                {
                    continue;
                  }
                // Each child element becomes an object from ClassFactory chosen by tag name. It is
                // added to the children before it loads its own attributes and content with the
                // same handle.
                AciBase child = ClassFactory.CreateObject(r.Name);
                this.child.Add(child);
                child.LoadFromXml(r, Acihandle);
            }
        }
        #endregion
        /// <summary>
        /// Returns the fixed text "None" and uses neither dn nor the parent.
        /// </summary>
        public string MakePDn()  {
          return string.Format("None");
          }
    }
    
}
