using System;
using System.Xml;

namespace Calranex.Aci {
    /// <summary>
    /// A read-only relation from a mirroring session to a destination group (target class
    /// spanVDestGrp). The metadata marks it OutputOnly, and it has no setters, so its state only
    /// ever comes from LoadFromXml.
    /// </summary>
    public class SpanRsProvToVDestGrp:ManagedObject {
        #region constant identifier values

        #endregion

        #region properties

        public static string[] AccessPrivilege = new string[] { "admin", "tenant-protocol-l2",  };


        /// <summary>
        /// Length 0 to 256 characters. No pattern is given, so any text within that length is
        /// accepted.
        /// </summary>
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
        /// A tuple string concatenated using relative names viz. rn of child objects from the current node traversing to the root node (the root being Span:VsrcGrp). This frame helps each to complete its DN. The  actual  target  is  monPolDn or monPolDn +tnSpanVDestGrpName; simple concatenation. Target MO Class: spanVDestGrp
        /// </summary>
        public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (UInt32)0, (UInt32)(256), null, new string[] { }, new string[] {"0-4294967295"});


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

        /// <summary>
        /// Status is the only ReadWrite property here besides the target name. The pattern allows
        /// up to three comma-separated words from created, modified and deleted, for example
        /// "created,modified". An empty string also matches.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] { }, new string[] {"0-4294967295"});


        public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "spanVDestGrp", "unspecified"}, new string[] {"0-4294967295"});

        /// <summary>
        /// A tuple string constructed by concatenating the target distinguished name (tDn) and the rn of the RS object (rn). This indicates in which tenant container the target resides or is to be resolved. The tuple is needed for inter-tenant resolution.  
        ///  Target MO Class: spanVDestGrp
        /// 
        /// </summary>
        public static readonly AciPropertyMeta TContextDnMeta = new AciPropertyMeta("TContextDn", "tContextDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (UInt32)0, (UInt32)(256), null, new string[] { }, new string[] {"0-4294967295"});

        /// <summary>
        /// Indicates the distinguished name for the target, the managed object that the relation resolves to by distinguished name. This managed object is called the target.  
        ///  Target MO Class: spanVDestGrp
        /// 
        /// </summary>
        public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (UInt32)0, (UInt32)(256), null, new string[] { }, new string[] {"0-4294967295"});

        /// <summary>
        /// Indicates the relative name for the target, the managed object that the relation resolves to by relative name. This managed object is called the target.
        ///  Target MO Class: spanVDestGrp
        /// 
        /// </summary>
        public static readonly AciPropertyMeta TRnMeta = new AciPropertyMeta("TRn", "tRn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (UInt32)0, (UInt32)(512), null, new string[] { }, new string[] {"0-4294967295"});


        public static readonly AciPropertyMeta TTypeMeta = new AciPropertyMeta("TType", "tType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"all", "defaultValue", "mo", "name"}, new string[] {"0-4294967295"});

        /// <summary>
        /// The target name allows 0 to 64 characters from letters, digits and "-._:". An empty name
        /// also matches the pattern.
        /// </summary>
        public static readonly AciPropertyMeta TnSpanVDestGrpNameMeta = new AciPropertyMeta("TnSpanVDestGrpName", "tnSpanVDestGrpName", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "[\\-\\.:_a-zA-Z0-9]{0,64}", new string[] { }, new string[] {"0-4294967295"});

        protected internal string ChildAction { get { return this.childAction; } }


        public string ForceResolve { get { return this.forceResolve; } }


        public string LcOwn { get { return this.lcOwn; } }

        public string ModTs { get { return this.modTs; } }


        public string MonPolDn { get { return this.monPolDn; } }


        public string RType { get { return this.rType; } }


        public string State { get { return this.state; } }


        public string StateQual { get { return this.stateQual; } }


        public string TCl { get { return this.tCl; } }


        public string TContextDn { get { return this.tContextDn; } }


        public string TDn { get { return this.tDn; } }


        public string TRn { get { return this.tRn; } }


        public string TType { get { return this.tType; } }

        public string TnSpanVDestGrpName { get { return this.tnSpanVDestGrpName; } }

        #endregion
        /// <summary>
        /// OutputOnly, and it names the admin and tenant-protocol-l2 privileges. The property list
        /// gives the order the metadata is read in. It is not the order attributes are written.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("SpanRsProvToVDestGrp", "spanRsProvToVDestGrp", "rsprovToVDestGrp", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] { "FaultCounts", "FaultInst", "HealthInst" }, new string[] { "admin", "tenant-protocol-l2"}, new AciPropertyMeta[] { DnMeta, ForceResolveMeta, LcOwnMeta, ModTsMeta, MonPolDnMeta, RTypeMeta, RnMeta, StateMeta, StateQualMeta, StatusMeta, TClMeta, TContextDnMeta, TDnMeta, TRnMeta, TTypeMeta, TnSpanVDestGrpNameMeta });





        public SpanRsProvToVDestGrp() : base()
        {
        }

        /// <summary>
        /// Links both ways: this object records its parent, and the parent adds this object as a
        /// child. pMo must not be null.
        /// </summary>
        public SpanRsProvToVDestGrp(ManagedObject pMo) : base()
        {
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        private  string childAction;
        private  string forceResolve;
        private  string lcOwn;
        private  string modTs;
        private  string monPolDn;
        private  string rType;
        private  string state;
        private  string stateQual;
        private  string tCl;
        private  string tContextDn;
        private  string tDn;
        private  string tRn;
        private  string tType;
        private  string tnSpanVDestGrpName;

        #region Mark Dirty
        #region Field Mask
        /// <summary>
        /// 15 sets bits 1, 2, 4 and 8. MarkDirty copies the whole mask, so every tracked bit is
        /// marked at once.
        /// </summary>
        private const UInt32 FLD_MASK0 = (UInt32)(15);
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }
        #endregion
        #endregion

        /// <summary>
        /// The cast needs mo to be an AciBase. Otherwise it throws InvalidCastException and nothing
        /// is added.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            this.child.Add((AciBase)mo);
        }

        #region Write Xml

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "spanRsProvToVDestGrp", option);
        }

        /// <summary>
        /// Writes this relation as one XML element named localName. With WriteXmlOption.All every
        /// attribute below is emitted, and null fields come out as empty attributes. With Dirty,
        /// each attribute in this class is gated on All, so none of them is written; only the
        /// element and whatever childWriteXml emits for the children appear.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // A clean object writes nothing at all under Dirty, not even an empty element. This
            // keeps unchanged relations out of a change-only payload. MarkDirty sets every mask
            // bit, so it forces the object back in.
            if (option == WriteXmlOption.Dirty && !IsDirty())
            {
                return;
            }
            w.WriteStartElement(localName);
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("childAction", this.childAction);
            }
            if (option == WriteXmlOption.All)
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
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("rType", this.rType);
            }
            if (option == WriteXmlOption.All)
            {
                // If no rn was stored but a dn was, rn is taken from the dn by dropping everything
                // up to the last '/'. For example, dn "uni/a/b/rsprovToVDestGrp" gives rn
                // "rsprovToVDestGrp". A dn with no '/' is written unchanged as rn.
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
            if (option == WriteXmlOption.All)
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
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("tnSpanVDestGrpName", this.tnSpanVDestGrpName);
            }




            // Children go inside this element, so they must be written before WriteEndElement
            // closes it.
            this.childWriteXml(w, option);
            w.WriteEndElement();
        }

        #endregion

        #region Load Xml

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // IsEmptyElement must be read while the reader is still on the element. After
            // MoveToNextAttribute the reader sits on an attribute node, and the check no longer
            // describes the element. Reading it later would send self-closing elements into the
            // child loop.
            bool isEmpty = r.IsEmptyElement;
            // The handle is set before any child is created, and the same handle is passed to
            // every child below, so the whole subtree shares it.
            SetHandle(Acihandle);
            while (r.MoveToNextAttribute())
            {
                try
                {
                // Each known attribute goes to its field as raw text, with no check against the
                // allowed values in the metadata. Names this class does not know go to
                // xtraProperty, with the first letter upper-cased, so they survive a load.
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
                    case "rType":
                        this.rType = r.Value;
                        break;
                    case "rn":
                        // The dn fallback only works if "dn" was read before "rn". Attributes are
                        // visited in document order, so an empty rn that comes before dn stays
                        // empty.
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
                    case "tnSpanVDestGrpName":
                        this.tnSpanVDestGrpName = r.Value;
                        break;
                default:
                        this.xtraProperty.Add(Calranex.Aci.Utils.FirstCharUpper(r.Name), r.Value);
                    break;
                }
                }
                catch
                {
                    this.xtraProperty[Calranex.Aci.Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }


            // A self-closing element has no children and no end tag. Returning here leaves the
            // reader where the attribute loop stopped.
            if (isEmpty)
            {
                return;
            }

            // Reads the element's content until its own end tag. Text, comments and whitespace are
            // skipped. Each child element is built by ClassFactory from its tag name, added before
            // it loads, and then loads its own subtree recursively with the same reader. The child
            // consumes its own end tag, so the next EndElement seen here is this element's.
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
                AciBase child = ClassFactory.CreateObject(r.Name);
                this.child.Add(child);
                child.LoadFromXml(r, Acihandle);
            }
        }
        #endregion
        public string MakePDn()  {
          // Always returns the literal "None". No parent dn is built from this object's fields.
          return string.Format("None");
          }
    }
    
}
