// ********************** WARNING ********************
// This file is generated. All modifications will be overwritten.
using System;
using System.Runtime.CompilerServices;
using Microsoft.CSharp.RuntimeBinder;
using System.Linq;
using System.Xml;
using System.Text.RegularExpressions;

namespace Calranex.Aci {
    ///<summary>
    ///Represents Resource coopPol - COOP Deployment relation.

    ///A source relation to the active COOP policy deployment.
    ///</summary>
    [System.Diagnostics.DebuggerDisplayAttribute("FabricRsResCoopPol")]
    public class FabricRsResCoopPol:ManagedObject {
        /// <summary>
        /// Creates an empty, unattached instance with every field null until LoadFromXml reads
        /// attributes into it.
        /// </summary>
        public FabricRsResCoopPol() {
        }
        /// <summary>
        /// Stores pMo as this object's parent and then registers this object with pMo, so the two
        /// links are made in that order. A null pMo cannot get past the AddManagedObject call.
        /// </summary>
        public FabricRsResCoopPol(ManagedObject pMo) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// The fourteen string fields hold raw attribute text and are never validated against their
        /// metas here. The dn, rn and status values are base-class members that this class reads
        /// and writes.
        /// </summary>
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
        private string tnCoopPolName; 
        /// <summary>
        /// Four low bits, 0xf, applied in one step whichever of the fourteen fields changes.
        /// </summary>
        private const UInt32 FLD_MASK0 = 0xfu; 

        public static string[] AccessPrivilege = new string[]{ "admin" };



        /// <summary>
        /// Replaces dirtyMask0 outright, so bits outside FLD_MASK0 that were set before are lost.
        /// </summary>
        public override void MarkDirty() {
            base.dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// The one getter that is not public. childAction has no entry in Meta but is still written
        /// by WriteXml when the option is All.
        /// </summary>
        protected internal string ChildAction { get { return childAction; } } 

        /// <summary>
        /// Metadata for the inherited dn: read-only, no pattern, no allowed-value list, and 0 and
        /// 256 for its two numeric arguments.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { },new string[]{
            @"0-4294967295"
        });

        public string ForceResolve { get { return forceResolve; } }

        public static readonly AciPropertyMeta ForceResolveMeta = new AciPropertyMeta("ForceResolve", "forceResolve", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue","false","no","true","yes"},new string[]{
            @"0-4294967295"
        });

        public string LcOwn { get { return lcOwn; } }

        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue","implicit","local","policy","replica","resolveOnBehalf"},new string[]{
            @"0-4294967295"
        });

        public string ModTs { get { return modTs; } }

        /// <summary>
        /// No anchors, so by itself the pattern also matches inside a longer string. It allows an
        /// optional three-digit fraction and only a '+hh:mm' offset. "never" is one of its listed
        /// values.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue","never"},new string[]{
            @"0-4294967295"
        });

        public string MonPolDn { get { return monPolDn; } }

        public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { },new string[]{
            @"0-4294967295"
        });

        public string RType { get { return rType; } }

        public static readonly AciPropertyMeta RTypeMeta = new AciPropertyMeta("RType", "rType", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue","local","mo","service"},new string[]{
            @"0-4294967295"
        });

        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { },new string[]{
            @"0-4294967295"
        });

        public string State { get { return state; } }

        public static readonly AciPropertyMeta StateMeta = new AciPropertyMeta("State", "state", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue","formed","invalid-target","missing-target","unformed"},new string[]{
            @"0-4294967295"
        });

        public string StateQual { get { return stateQual; } }

        public static readonly AciPropertyMeta StateQualMeta = new AciPropertyMeta("StateQual", "stateQual", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"default-target","defaultValue","mismatch-target","none"},new string[]{
            @"0-4294967295"
        });

        /// <summary>
        /// One of two ReadWrite properties in this class. Its pattern accepts at most three of
        /// created, modified and deleted, separated by commas, and an empty string also matches.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] { },new string[]{
            @"0-4294967295"
        });

        public string TCl { get { return tCl; } }

        /// <summary>
        /// The tCl list differs from other relation classes only in naming "coopPol" as the class
        /// this relation may target.
        /// </summary>
        public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"coopPol","defaultValue","unspecified"},new string[]{
            @"0-4294967295"
        });

        public string TContextDn { get { return tContextDn; } }

        public static readonly AciPropertyMeta TContextDnMeta = new AciPropertyMeta("TContextDn", "tContextDn", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { },new string[]{
            @"0-4294967295"
        });

        public string TDn { get { return tDn; } }

        public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { },new string[]{
            @"0-4294967295"
        });

        public string TRn { get { return tRn; } }

        /// <summary>
        /// The only meta here with 512 rather than 256 as its second numeric argument.
        /// </summary>
        public static readonly AciPropertyMeta TRnMeta = new AciPropertyMeta("TRn", "tRn", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 512, null, new string[] { },new string[]{
            @"0-4294967295"
        });

        public string TType { get { return tType; } }

        public static readonly AciPropertyMeta TTypeMeta = new AciPropertyMeta("TType", "tType", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"all","defaultValue","mo","name"},new string[]{
            @"0-4294967295"
        });

        /// <summary>
        /// Read-only from code: there is no setter, so the value can only arrive through the
        /// "tnCoopPolName" attribute in LoadFromXml.
        /// </summary>
        public string TnCoopPolName { get { return tnCoopPolName; } }

        /// <summary>
        /// Marked ReadWrite, unlike most properties here. Its pattern allows 0 to 64 characters
        /// from dash, dot, colon, underscore, ASCII letters and digits, so "pol-1.a" fits and "pol
        /// 1" does not, because of the space.
        /// </summary>
        public static readonly AciPropertyMeta TnCoopPolNameMeta = new AciPropertyMeta("TnCoopPolName", "tnCoopPolName", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[\-\.:_a-zA-Z0-9]{0,64}", new string[] { },new string[]{
            @"0-4294967295"
        });

        /// <summary>
        /// The type-level meta lists 16 property metas alphabetically, TnCoopPolNameMeta last. It
        /// also holds the element name "fabricRsResCoopPol", the "rsresCoopPol" value, output-only
        /// access, the three child class names and the "admin" privilege.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("FabricRsResCoopPol", "fabricRsResCoopPol", "rsresCoopPol", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {"FaultCounts","FaultInst","HealthInst"}, new string[] {"admin"}, new AciPropertyMeta[] {
            DnMeta, ForceResolveMeta, LcOwnMeta, ModTsMeta, MonPolDnMeta, RTypeMeta, RnMeta, StateMeta, StateQualMeta, StatusMeta, TClMeta, TContextDnMeta, TDnMeta, TRnMeta, TTypeMeta, TnCoopPolNameMeta
        });



        /// <summary>
        /// Uses the child list that LoadFromXml also appends to. The added object's parent is not
        /// set here, unlike with the parent constructor.
        /// </summary>
        public void AddChild(ManagedObject mo) { child.Add((AciBase)mo); } 




        /// <summary>
        /// Forwards to the overload below with the default element name, which matches the second
        /// name in Meta.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            WriteXml(w, "fabricRsResCoopPol", option);
        }

        /// <summary>
        /// Returns without writing anything when the option is Dirty and IsDirty() is false. For a
        /// dirty object, or any option other than All, the element is written without this class's
        /// attributes. Each child is then given the same option.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            if (option == WriteXmlOption.Dirty && !IsDirty()) return;
            w.WriteStartElement(localName);
            if (option == WriteXmlOption.All) w.WriteAttributeString("childAction", childAction);
            if (option == WriteXmlOption.All) w.WriteAttributeString("dn", dn);
            if (option == WriteXmlOption.All) w.WriteAttributeString("forceResolve", forceResolve);
            if (option == WriteXmlOption.All) w.WriteAttributeString("lcOwn", lcOwn);
            if (option == WriteXmlOption.All) w.WriteAttributeString("modTs", modTs);
            if (option == WriteXmlOption.All) w.WriteAttributeString("monPolDn", monPolDn);
            if (option == WriteXmlOption.All) w.WriteAttributeString("rType", rType);
            // When rn is empty but dn is not, rn is rebuilt by stripping everything up to the last
            // '/' found at bracket depth zero. Example: "a/[b/c]/d" loses "a/[b/c]/" and gives
            // "d". For "a/d-[x/y]" the bracketed slash is skipped, which gives "d-[x/y]".
            if (option == WriteXmlOption.All) w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            if (option == WriteXmlOption.All) w.WriteAttributeString("state", state);
            if (option == WriteXmlOption.All) w.WriteAttributeString("stateQual", stateQual);
            if (option == WriteXmlOption.All) w.WriteAttributeString("status", status);
            if (option == WriteXmlOption.All) w.WriteAttributeString("tCl", tCl);
            if (option == WriteXmlOption.All) w.WriteAttributeString("tContextDn", tContextDn);
            if (option == WriteXmlOption.All) w.WriteAttributeString("tDn", tDn);
            if (option == WriteXmlOption.All) w.WriteAttributeString("tRn", tRn);
            if (option == WriteXmlOption.All) w.WriteAttributeString("tType", tType);
            // tnCoopPolName is written last, after the attributes that this class shares with its
            // sibling relation class.
            if (option == WriteXmlOption.All) w.WriteAttributeString("tnCoopPolName", tnCoopPolName);
            // Attributes must all be written before this call, because XmlWriter rejects
            // attributes once child elements have begun.
            childWriteXml(w,option);
            w.WriteEndElement();
        }

        /// <summary>
        /// Must be called with r on the element's start tag. It returns with the reader on the
        /// matching end tag, or still on the element when the element is self-closing.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            // Saved before attribute iteration, because IsEmptyElement reports on the current node
            // and stops describing the element once the reader moves to an attribute.
            bool isEmpty = r.IsEmptyElement;
            // This handle is passed unchanged to every nested LoadFromXml call.
            SetHandle(Acihandle);
            while (r.MoveToNextAttribute()) {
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
                            // An empty rn is filled from dn only when the "dn" attribute has
                            // already been read, so attribute order decides whether the fallback
                            // applies.
                            this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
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
                      case "tnCoopPolName":
                            this.tnCoopPolName = r.Value;
                              break;

                  // Unrecognised attributes go into xtraProperty, keyed by Utils.FirstCharUpper of
                  // the attribute name.
                  default:
                      {
                        this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                      }
                      break;
                  }
            } catch {
                  // A throw inside the switch is caught, and the value is written to xtraProperty
                  // through the indexer, so reading continues with the next attribute.
                  this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
        // A self-closing element has no content. Returning here keeps the Read loop from consuming
        // the nodes that belong to the parent.
        if (isEmpty) return;
        // Loops until this element's end tag. Nested end tags never reach this check, because each
        // child's own LoadFromXml consumes them. Non-element nodes are ignored.
        while (r.Read()) {
            if (r.NodeType == XmlNodeType.EndElement) return;
            if (r.NodeType != XmlNodeType.Element) continue;
                {
                // The local variable named child shadows the field, so this.child is needed to
                // reach the list. The new object is listed before it loads its own attributes and
                // children.
                AciBase child = ClassFactory.CreateObject(r.Name);
                this.child.Add(child);
                child.LoadFromXml(r,Acihandle);
                }
            }
        }

        /// <summary>
        /// Returns the constant "uni/fabric" for every instance, without reference to dn or
        /// tnCoopPolName.
        /// </summary>
        public string MakePDn() {
            return string.Format("uni/fabric");
        }
    
    }
}
