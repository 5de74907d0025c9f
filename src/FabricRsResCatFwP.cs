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
    ///Represents Resource catalog - Firmware Deployment relation.

    ///A source relation to the hit agent's firmware deployment.
    ///</summary>
    [System.Diagnostics.DebuggerDisplayAttribute("FabricRsResCatFwP")]
    public class FabricRsResCatFwP:ManagedObject {
        /// <summary>
        /// The parameterless constructor leaves every field null and attaches the object to no
        /// parent. In this class only LoadFromXml assigns the fields, so an instance that has not
        /// been loaded writes its attributes from null values.
        /// </summary>
        public FabricRsResCatFwP() {
        }
        /// <summary>
        /// Links the object into a tree in two steps: this object records pMo as its parent, then
        /// pMo is asked to add this object to its own list. Both links exist once the constructor
        /// returns. A null pMo fails by the AddManagedObject call at the latest.
        /// </summary>
        public FabricRsResCatFwP(ManagedObject pMo) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// These thirteen fields keep attribute text exactly as read; nothing here checks them
        /// against the metas below. The dn, rn and status values used later are not declared in
        /// this class, so they come from the base class.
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
        /// <summary>
        /// The value 0xf sets the four lowest bits, and MarkDirty copies this whole mask at once
        /// whichever field changed.
        /// </summary>
        private const UInt32 FLD_MASK0 = 0xfu; 

        public static string[] AccessPrivilege = new string[]{ "admin" };



        /// <summary>
        /// Assigns instead of OR-ing, so any other bits already set in dirtyMask0 are cleared and
        /// exactly the four bits of FLD_MASK0 remain.
        /// </summary>
        public override void MarkDirty() {
            base.dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// Visible only to this assembly and to subclasses, unlike the public getters. Meta lists
        /// no ChildActionMeta, yet WriteXml still writes childAction in full output.
        /// </summary>
        protected internal string ChildAction { get { return childAction; } } 

        /// <summary>
        /// Describes dn, a field that lives in the base class. Like most metas here it is
        /// read-only, has no pattern and no value list, and takes 0 and 256 as its two numeric
        /// arguments.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { },new string[]{
            @"0-4294967295"
        });

        public string ForceResolve { get { return forceResolve; } }

        /// <summary>
        /// Metas with a value list name the allowed words, with "defaultValue" among them, in
        /// sorted order. Every meta in the file carries the same single range "0-4294967295", the
        /// full unsigned 32-bit span.
        /// </summary>
        public static readonly AciPropertyMeta ForceResolveMeta = new AciPropertyMeta("ForceResolve", "forceResolve", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue","false","no","true","yes"},new string[]{
            @"0-4294967295"
        });

        public string LcOwn { get { return lcOwn; } }

        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue","implicit","local","policy","replica","resolveOnBehalf"},new string[]{
            @"0-4294967295"
        });

        public string ModTs { get { return modTs; } }

        /// <summary>
        /// The pattern wants a four-digit year, month 01–12, day 00–31, a 'T', hour 00–23, minutes
        /// and seconds, an optional dot with three digits, and an optional offset that may only
        /// begin with '+'. It has no ^ or $ anchors.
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
        /// The only ReadWrite property in this class. Its pattern accepts up to three of created,
        /// modified and deleted joined by commas, for example "created,modified", and it also
        /// matches an empty string.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] { },new string[]{
            @"0-4294967295"
        });

        public string TCl { get { return tCl; } }

        /// <summary>
        /// Apart from "defaultValue" and "unspecified", the list allows a single class name for
        /// tCl.
        /// </summary>
        public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue","firmwareCatFwP","unspecified"},new string[]{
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
        /// TRnMeta is the only meta in this class whose second numeric argument is 512 instead of
        /// 256.
        /// </summary>
        public static readonly AciPropertyMeta TRnMeta = new AciPropertyMeta("TRn", "tRn", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 512, null, new string[] { },new string[]{
            @"0-4294967295"
        });

        public string TType { get { return tType; } }

        public static readonly AciPropertyMeta TTypeMeta = new AciPropertyMeta("TType", "tType", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"all","defaultValue","mo","name"},new string[]{
            @"0-4294967295"
        });

        /// <summary>
        /// The class-level meta. It holds this class name, the element name that WriteXml writes,
        /// the "rsresCatFwP" value, output-only access, three child class names, the "admin"
        /// privilege and all 15 property metas in alphabetical order.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("FabricRsResCatFwP", "fabricRsResCatFwP", "rsresCatFwP", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {"FaultCounts","FaultInst","HealthInst"}, new string[] {"admin"}, new AciPropertyMeta[] {
            DnMeta, ForceResolveMeta, LcOwnMeta, ModTsMeta, MonPolDnMeta, RTypeMeta, RnMeta, StateMeta, StateQualMeta, StatusMeta, TClMeta, TContextDnMeta, TDnMeta, TRnMeta, TTypeMeta
        });



        /// <summary>
        /// Appends to the same child list that LoadFromXml fills. Unlike the parent constructor, it
        /// does not record this object as the parent of mo.
        /// </summary>
        public void AddChild(ManagedObject mo) { child.Add((AciBase)mo); } 




        /// <summary>
        /// Supplies the element name "fabricRsResCatFwP", which is the second name given to Meta.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            WriteXml(w, "fabricRsResCatFwP", option);
        }

        /// <summary>
        /// With All, every attribute is written. With Dirty, the method writes nothing when
        /// IsDirty() is false; a dirty object gets a bare start tag, its children and an end tag.
        /// Any option other than All writes none of this class's attributes. The children receive
        /// the same option and make their own choice.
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
            // An empty rn is taken from dn. The regex removes the longest prefix that ends in a
            // '/' outside square brackets, with a balancing group counting '[' against ']'.
            // Example: for "a/b/x-[p/q]" the slash inside the brackets is at depth 1 and is
            // rejected, so rn becomes "x-[p/q]". A dn with no such slash is left unchanged.
            if (option == WriteXmlOption.All) w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            if (option == WriteXmlOption.All) w.WriteAttributeString("state", state);
            if (option == WriteXmlOption.All) w.WriteAttributeString("stateQual", stateQual);
            if (option == WriteXmlOption.All) w.WriteAttributeString("status", status);
            if (option == WriteXmlOption.All) w.WriteAttributeString("tCl", tCl);
            if (option == WriteXmlOption.All) w.WriteAttributeString("tContextDn", tContextDn);
            if (option == WriteXmlOption.All) w.WriteAttributeString("tDn", tDn);
            if (option == WriteXmlOption.All) w.WriteAttributeString("tRn", tRn);
            if (option == WriteXmlOption.All) w.WriteAttributeString("tType", tType);
            // Children go out after all attributes, because an XmlWriter cannot add attributes
            // once child content has started.
            childWriteXml(w,option);
            w.WriteEndElement();
        }

        /// <summary>
        /// Expects r to be positioned on this object's start element. The method consumes the
        /// attributes and then every node up to the matching end tag.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            // Read before MoveToNextAttribute, because once the reader sits on an attribute
            // IsEmptyElement no longer describes the element. Without this check, a self-closing
            // element would enter the Read loop and consume its parent's following nodes.
            bool isEmpty = r.IsEmptyElement;
            // The same handle is passed to each child below, so the whole loaded subtree shares
            // it.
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
                            // The fallback uses dn as it stands at this moment. If the "rn"
                            // attribute comes before "dn", dn is still unset and an empty rn stays
                            // empty.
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

                  // Any attribute not listed above is stored in xtraProperty, under a key that
                  // Utils.FirstCharUpper builds from the attribute name.
                  default:
                      {
                        this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                      }
                      break;
                  }
            } catch {
                  // If anything in the switch throws, the value is stored through the indexer
                  // under the same key. This keeps the attribute and lets the loop go on to the
                  // next one.
                  this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
        if (isEmpty) return;
        // Nested elements consume their own end tags inside their recursive LoadFromXml calls.
        // Because of that, the first EndElement seen here is this element's own close tag. Text,
        // whitespace and comment nodes are skipped.
        while (r.Read()) {
            if (r.NodeType == XmlNodeType.EndElement) return;
            if (r.NodeType != XmlNodeType.Element) continue;
                {
                // The ClassFactory chooses the type from the element name. The child joins
                // this.child before it loads, so it stays in the list even if its load throws
                // partway. Its LoadFromXml returns on its own end tag, and at once when the tag is
                // self-closing.
                AciBase child = ClassFactory.CreateObject(r.Name);
                this.child.Add(child);
                child.LoadFromXml(r,Acihandle);
                }
            }
        }

        /// <summary>
        /// Always returns "uni/fabric" whatever dn holds. With no placeholders in it, string.Format
        /// returns the text unchanged.
        /// </summary>
        public string MakePDn() {
            return string.Format("uni/fabric");
        }
    
    }
}
