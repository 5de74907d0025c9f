/*
 * Holds one eqptdiagpRsFcOdDiag object that is read from and written to XML elements of that name,
 * with a name built from its tDn. LoadFromXml copies known attributes into private fields, sends
 * unknown or unparsable ones to xtraProperty, and builds child objects through ClassFactory.
 * WriteXml writes them back either in full or, under WriteXmlOption.Dirty, only the dn, rn,
 * status, extra-property and tDn groups whose dirtyMask0 bit is set. Within this class, the TDn
 * setter and MarkDirty are the only code that sets those bits. MakeRn and the static Meta both
 * describe the name as rsfcOdDiag-[tDn].
 */
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;

using System.Xml;
using System.Xml.Serialization;

namespace Calranex.Aci {
    public class EqptdiagpRsFcOdDiag : ManagedObject {
        /// <summary>
        /// These backing fields are filled only by LoadFromXml, with _tDn also set by the
        /// constructor and the TDn setter. Apart from TDn they have no setters, so on a new
        /// instance they stay null and _uid stays 0.
        /// </summary>
        private string _childaction;
        private string _forceresolve;
        private string _lcown;
        private string _modts;
        private string _monpoldn;
        private string _nodeid;
        private string _rtype;
        private string _state;
        private string _statequal;
        private string _tcl;
        private string _tDn;
        private string _ttype;
        /// <summary>
        /// _uid can hold 0 to 65535. A uid attribute that does not parse into that range is kept as
        /// text in xtraProperty under "Uid" instead.
        /// </summary>
        private UInt16 _uid;

        public EqptdiagpRsFcOdDiag() {
        }

        /// <summary>
        /// Records pMo as the parent and adds this object to pMo. The tDn field stays null until it
        /// is loaded or set.
        /// </summary>
        public EqptdiagpRsFcOdDiag(ManagedObject pMo) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Assigns the field directly rather than through TDn, so bit 16 of dirtyMask0 is not set
        /// here. Call MarkDirty or use the setter if a Dirty write must include tDn.
        /// </summary>
        public EqptdiagpRsFcOdDiag(ManagedObject pMo, string tDn) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
            this._tDn = tDn;
        }

        /// <summary>
        /// Sets all five bits of FLD_MASK0 (31 = 1+2+4+8+16): dn, rn, status, extra properties and
        /// tDn. A later Dirty write then includes each of those groups. The read-only attributes
        /// have no bit, so a Dirty write never carries them.
        /// </summary>
        public override void MarkDirty() {
            dirtyMask0 = FLD_MASK0;
        }

        
        protected internal string ChildAction { get {return _childaction;} }
        public string ForceResolve { get{ return _forceresolve; } }
        public string LcOwn { get{ return _lcown; } }
        public string ModTs { get{ return _modts; } }
        public string MonPolDn { get{ return _monpoldn; } }
        public string NodeId { get{ return _nodeid; } }
        public string RType { get{ return _rtype; } }
        public string State { get{ return _state; } }
        public string StateQual { get{ return _statequal; } }
        public string TCl { get{ return _tcl; } }
        /// <summary>
        /// The only settable property; its setter is also the only place in this class that sets a
        /// single dirty bit.
        /// </summary>
        public string TDn {
            get {
                return _tDn;
            }
            set {
                // ORs in bit 16 without clearing the other bits. For example, a mask of 0 becomes
                // 16, so among the bit-guarded attributes a Dirty write emits only tDn.
                dirtyMask0 |= FLD_MASK0_TDN;
                _tDn = value;
            }
        }      
        public string TType { get{ return _ttype; } }
        public UInt16 Uid { get{ return _uid; } }
        #region CHILD ADD HANDLING

        /// <summary>
        /// Adds the given managed object to the list of child managed objects.
        /// <param name="mo">Child ManagedObject to be added</param>
        /// </summary>
        public void AddChild(ManagedObject mo) {
            // Appends to the same child list that LoadFromXml fills from nested elements.
            child.Add(mo);
        }                        
        #endregion
        
        
        #region WRITE XML
        
        /// <summary>
        /// Uses the element name eqptdiagpRsFcOdDiag, the same XML name given to Meta.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            WriteXml(w, "eqptdiagpRsFcOdDiag", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            // Under Dirty, an object that is not dirty writes nothing at all, not even an empty
            // element.
            if (option == WriteXmlOption.Dirty && !IsDirty())
                return;
            w.WriteStartElement(localName);
            // Attributes without a dirty bit are written only under All. Attributes with a bit are
            // written for every option except Dirty, and under Dirty only when their bit is set.
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("childAction", this._childaction);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 1) != 0) {
                w.WriteAttributeString("dn", this.dn);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("forceResolve", this._forceresolve);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("lcOwn", this._lcown);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("modTs", this._modts);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("monPolDn", this._monpoldn);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("nodeId", this._nodeid);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("rType", this._rtype);
            }
            // No setter in this class sets bit 2, so only MarkDirty makes rn part of a Dirty
            // write. The regex records a d capture for each '[' and removes one for each ']', and
            // (?(d)(?!)) rejects any prefix that leaves a bracket open. Greedy backtracking
            // therefore stops at the last '/' at bracket depth zero. If dn has no such '/',
            // nothing matches and dn is written whole.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 2) != 0) {
                // When rn is empty it falls back to the last segment of dn, so
                // "a/b/rsfcOdDiag-[x]" gives "rsfcOdDiag-[x]". A '/' inside the bracketed
                // target is not treated as a segment separator.
                w.WriteAttributeString("rn", (String.IsNullOrEmpty(this.rn) && !String.IsNullOrEmpty(this.dn)) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("state", this._state);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("stateQual", this._statequal);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 4) != 0) {
                w.WriteAttributeString("status", this.status);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("tCl", this._tcl);
            }
            // tDn uses bit 16 while bit 8 guards the extra properties below, so bit values do not
            // follow attribute order.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 16) != 0) {
                w.WriteAttributeString("tDn", this._tDn);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("tType", this._ttype);
            }            
            // A uid that failed to parse sits in xtraProperty as "Uid" and is written by the
            // extra-property loop below. Skipping it here keeps uid from appearing twice.
            // XmlConvert.ToString gives the invariant decimal form, so 0 is written as "0".
            if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid")) {
                w.WriteAttributeString("uid", XmlConvert.ToString(this._uid));
            }
            // Every entry of xtraProperty is written under bit 8, including a uid or other value
            // kept as raw text by LoadFromXml.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 8) != 0) {
                foreach(string x in this.xtraProperty.Keys) {
                    w.WriteAttributeString(Utils.FirstCharLower(x), this.xtraProperty[x]);
                }
            }
            // Children are written inside this element, with the same option, before
            // WriteEndElement closes it.
            childWriteXml(w, option);
            w.WriteEndElement();
        }
        #endregion
        
        #region READ XML

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            // IsEmptyElement is read before MoveToNextAttribute, because on an attribute node it
            // reports false. Reading it later would make a self-closing element fall into the
            // child-reading loop below.
            bool skipChilds = r.IsEmptyElement;
            SetHandle(Acihandle);
            // Each attribute has its own try, so one value that throws does not stop the remaining
            // attributes from loading.
            while (r.MoveToNextAttribute()) {
                try {
                    switch (r.Name) {
                        case "childAction":
                            this._childaction = r.Value;
                            break;
						case "dn":
                            this.dn = r.Value;
                            break;
                        case "forceResolve":
                            this._forceresolve = r.Value;
                            break;
                        case "lcOwn":
                            this._lcown = r.Value;
                            break;
                        case "modTs":
                            this._modts = r.Value;
                            break;
                        case "monPolDn":
                            this._monpoldn = r.Value;
                            break;
                        case "nodeId":
                            this._nodeid = r.Value;
                            break;
                        case "rType":
                            this._rtype = r.Value;
                            break;
                        case "rn":
                            // The fallback needs dn to be read first. If an empty rn comes before
                            // dn in the element, the dn test fails and the empty value is kept.
                            this.rn = (String.IsNullOrEmpty(r.Value) && !String.IsNullOrEmpty(this.dn)) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "state":
                            this._state = r.Value;
                            break;
                        case "stateQual":
                            this._statequal = r.Value;
                            break;
                        case "status":
                            this.status = r.Value;
                            break;
                        case "tCl":
                            this._tcl = r.Value;
                            break;
                        case "tDn":
                            this._tDn = r.Value;
                            break;
                        case "tType":
                            this._ttype = r.Value;
                            break;
                        case "uid":
                            // XmlConvert.ToUInt16 throws on non-numeric text or on values above
                            // 65535, such as "70000". The catch then stores the raw text under
                            // "Uid", and _uid keeps its previous value.
                            this._uid = XmlConvert.ToUInt16(r.Value);
                            break;
                        default:
                            // Unknown attributes go into xtraProperty.
                            this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                } catch (Exception) { 
                    this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }            
            if (skipChilds) {
                return;
            }
            // The loop returns on the first EndElement, which must be this element's own closing
            // tag. That relies on each child's LoadFromXml reading through its own end. Text,
            // comments and whitespace nodes are skipped.
            while (r.Read()) {
                if (r.NodeType == XmlNodeType.EndElement) {
                    return;
                }
                if (r.NodeType != XmlNodeType.Element) continue;

                // ClassFactory chooses the object type from the element name. The child is added
                // to the list before it loads, and it is given the same handle.
                AciBase child = ClassFactory.CreateObject(r.Name);
                this.child.Add(child);
                child.LoadFromXml(r, Acihandle);
            }
        }
        #endregion
        
        #region MAKE RESOURCE NAME

        public override String MakeRn() {
            // Wraps tDn in brackets, so tDn "x" gives "rsfcOdDiag-[x]" and a null tDn gives
            // "rsfcOdDiag-[]". This matches the rsfcOdDiag-{[TDn]} template in Meta.
            return String.Format("rsfcOdDiag-[{0}]", this._tDn);
        }
        
        public string MakePDn() {
            // Returns the fixed text "None" whatever the object's state.
            return String.Format("None");
        }
        #endregion
        
        #region ACCESS PRIVILEGE
        /// <summary>
        /// Holds the same four privilege names that are passed to Meta.
        /// </summary>
        public static string[] AccessPrivilege = new string[] {"admin", "fabric-connectivity-mgmt", "fabric-equipment", "ops" };
        #endregion
        
        /// <summary>
        /// Each metadata entry pairs a property name with its XML attribute name, type, access kind
        /// and listed values. TDnMeta is the only one marked Naming, matching tDn's role in MakeRn,
        /// and StatusMeta is the only one marked ReadWrite.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
        
        public static readonly AciPropertyMeta ForceResolveMeta = new AciPropertyMeta("ForceResolve", "forceResolve", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue","false","no","true","yes"}, new string[] {"0-4294967295"});
        
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue","implicit","local","policy","replica","resolveOnBehalf"}, new string[] {"0-4294967295"});
        
        /// <summary>
        /// The pattern takes a four-digit year, month 01-12, day 00-31, 'T', hour 00-23, minutes
        /// and seconds, an optional three-digit fraction and an optional +hh:mm offset. The value
        /// "never" is listed alongside it.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue","never"}, new string[] {"0-4294967295"});
        
        public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
        
        public static readonly AciPropertyMeta NodeIdMeta = new AciPropertyMeta("NodeId", "nodeId", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue","not-found"}, new string[] {"0-4294967295"});
        
        public static readonly AciPropertyMeta RTypeMeta = new AciPropertyMeta("RType", "rType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue","local","mo","service"}, new string[] {"0-4294967295"});
        
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
        
        public static readonly AciPropertyMeta StateMeta = new AciPropertyMeta("State", "state", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue","formed","invalid-target","missing-target","unformed"}, new string[] {"0-4294967295"});
        
        public static readonly AciPropertyMeta StateQualMeta = new AciPropertyMeta("StateQual", "stateQual", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"default-target","defaultValue","mismatch-target","none"}, new string[] {"0-4294967295"});
        
        /// <summary>
        /// Accepts up to three of created, modified and deleted joined by commas, such as
        /// "created,modified"; it also matches an empty string.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});
        
        public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue","eqptFC","unspecified"}, new string[] {"0-4294967295"});
        
        public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
        
        public static readonly AciPropertyMeta TTypeMeta = new AciPropertyMeta("TType", "tType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"all","defaultValue","mo","name"}, new string[] {"0-4294967295"});
        
        public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// Meta gives the class and element names, the rn template with TDn in brackets and the
        /// same privilege list as AccessPrivilege. Its array holds all fifteen property metadata
        /// fields above.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("EqptdiagpRsFcOdDiag", "eqptdiagpRsFcOdDiag", "rsfcOdDiag-{[TDn]}", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, new string[] {"FaultCounts","FaultInst","HealthInst"}, new string[] {"admin","fabric-connectivity-mgmt","fabric-equipment","ops"}, 
			new AciPropertyMeta[] {DnMeta,ForceResolveMeta,LcOwnMeta,ModTsMeta,MonPolDnMeta,NodeIdMeta,RTypeMeta,RnMeta,StateMeta,StateQualMeta,StatusMeta,TClMeta,TDnMeta,TTypeMeta,UidMeta}
        );
        

        #region PROPERTY SUMMARY HASH VALUE TABLE
        private static System.Collections.Generic.Dictionary<string, int> propertySummary;
        #endregion

        #region PROPERTY HANDLING
        #region CONSTANTS

        /// <summary>
        /// Bit 4 (value 16) is the tDn bit tested in WriteXml; bits 0 to 3 (1, 2, 4, 8) guard dn,
        /// rn, status and the extra properties. FLD_MASK0 is 31, all five bits, as set by
        /// MarkDirty.
        /// </summary>
        private const UInt32 FLD_MASK0_TDN = (1<<4);
        private const UInt32 FLD_MASK0 = 31;
        #endregion


        #endregion
    }
}
