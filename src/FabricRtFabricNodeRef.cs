/*
 * Represents one read-only relation-target record that sits under a parent managed object and is
 * named by its target's distinguished name, held in tDn. LoadFromXml copies the element's
 * attributes into the private string fields, keeps unknown attributes in xtraProperty, and builds
 * nested objects through ClassFactory. WriteXml emits those attributes again and then the children
 * through childWriteXml. MakeRn rebuilds the relative name from tDn using the same template
 * recorded in Meta.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Text.RegularExpressions;
using System.Xml;

namespace Calranex.Aci {
    public class FabricRtFabricNodeRef : ManagedObject {
        /// <summary>
        /// These fields hold raw attribute text as LoadFromXml reads it; nothing in this class
        /// checks them against the property metas below.
        /// </summary>
        private string childAction;
        private string lcOwn;
        private string modTs;
        private string tCl;
        private string tDn;
    
        private static Dictionary<string, int> childTypes;
    
        /// <summary>
        /// Leaves every field null until a later LoadFromXml call fills them.
        /// </summary>
        public FabricRtFabricNodeRef() {
            
        }
        /// <summary>
        /// Links both ways: pMo becomes the parent, then this object is added to pMo, so a null pMo
        /// throws on the second call.
        /// </summary>
        public FabricRtFabricNodeRef(ManagedObject pMo) {
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        /// <summary>
        /// Same linking, plus the naming value that MakeRn later places between square brackets.
        /// </summary>
        public FabricRtFabricNodeRef(ManagedObject pMo, string tDn) {
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
            this.tDn = tDn;
        }
        
        /// <summary>
        /// The same two privilege names that are passed to Meta below.
        /// </summary>
        public static string[] AccessPrivilege = {
            "admin",
            "fabric-equipment"
        };
    
        private static readonly uint FLD_MASK0 = 0xfu;
        /// <summary>
        /// The uint bounds 0 and 256 given here are also given to RnMeta and TDnMeta.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint) 0, (uint) 256, null, new string [0], new string [] { @"0-4294967295" });
        
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string [] { @"defaultValue", @"implicit", @"local", @"policy", @"replica", @"resolveOnBehalf" }, new string [] { @"0-4294967295" });
        
        /// <summary>
        /// The pattern has the form year-month-dayThour:minute:second, with an optional three-digit
        /// fraction and an optional +hh:mm offset.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string [] { @"defaultValue", @"never" }, new string [] { @"0-4294967295" });
        
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint) 0, (uint) 256, null, new string [0], new string [] { @"0-4294967295" });
        
        /// <summary>
        /// This is the only ReadWrite property; its pattern allows up to three comma-separated
        /// words from created, modified and deleted, for example "created,modified".
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string [0] {  }, new string [] { @"0-4294967295" });
        
        /// <summary>
        /// The three named values listed for tCl are defaultValue, observerTopology and
        /// unspecified.
        /// </summary>
        public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string [] { @"defaultValue", @"observerTopology", @"unspecified" }, new string [] { @"0-4294967295" });
        
        public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, (uint) 0, (uint) 256, null, new string [0], new string [] { @"0-4294967295" });
        
        /// <summary>
        /// Ties the seven property metas to the class with the relative-name template whose {[TDn]}
        /// slot MakeRn fills.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("FabricRtFabricNodeRef", "fabricRtFabricNodeRef", "rtobserverFabricNodeRef-{[TDn]}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[0], new string [] {
            "admin",
            "fabric-equipment"
        }, new AciPropertyMeta[] {
            DnMeta,
            LcOwnMeta,
            ModTsMeta,
            RnMeta,
            StatusMeta,
            TClMeta,
            TDnMeta
        });
    
        protected internal string ChildAction {
            get {
                return this.childAction;
            }
        }
    
        public string LcOwn {
            get {
                return this.lcOwn;
            }
        }
    
        public string ModTs {
            get {
                return this.modTs;
            }
        }
    
        public string TCl {
            get {
                return this.tCl;
            }
        }
    
        /// <summary>
        /// There is no setter, so tDn changes only through the third constructor or LoadFromXml.
        /// </summary>
        public string TDn {
            get {
                return this.tDn;
            }
        }

        /// <summary>
        /// Appends straight to the inherited child list; unlike the constructors, it does not set
        /// mo's parent.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            this.child.Add(mo);
        }

        /// <summary>
        /// Sets all four low bits at once, the same value as FLD_MASK0, regardless of which field
        /// changed.
        /// </summary>
        public override void MarkDirty() {
            dirtyMask0 = (uint) 0xfu;
        }
    
    	/// <summary>
    	/// Method that exports xml of the current managed objects and all its children.
    	/// </summary>
    	/// <see cref="XmlWriter"/>
    	/// <param name="w"> an object of type XmlWriter</param>
    	/// <returns>Void</returns>
    	public override void WriteXml(XmlWriter w, WriteXmlOption option=WriteXmlOption.All) {
            WriteXml(w, "fabricRtFabricNodeRef", option);
        }

    	/// <summary>
    	/// Method that exports xml of the current managed objects and all its children under the given element name.
    	/// </summary>
    	/// <see cref="XmlWriter"/>
    	/// <param name="w"> an object of type XmlWriter</param>
    	/// <param name="localName"> the element name to write</param>
    	/// <returns>Void</returns>
    	public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option=WriteXmlOption.All) {
            // Under the Dirty option an unchanged object writes nothing, not even its own element
            // or its children.
            if (option == WriteXmlOption.Dirty && !IsDirty()) {
                return;
            }
            w.WriteStartElement(localName);
            // Every attribute is guarded by the All option, so a dirty write produces a bare
            // element holding only what childWriteXml emits.
            if (WriteXmlOption.All == option) {
                w.WriteAttributeString("childAction", this.childAction);
            }
            if (WriteXmlOption.All == option) {
                w.WriteAttributeString("dn", this.dn);
            }
            if (WriteXmlOption.All == option) {
                w.WriteAttributeString("lcOwn", this.lcOwn);
            }
            if (WriteXmlOption.All == option) {
                w.WriteAttributeString("modTs", this.modTs);
            }
            if (WriteXmlOption.All == option) {
                // With rn empty and dn set, the regex strips everything through the last slash
                // outside square brackets; dn
                // "uni/fabric/rtobserverFabricNodeRef-[topology/pod-1/node-101]" yields
                // "rtobserverFabricNodeRef-[topology/pod-1/node-101]", because the slashes inside
                // the brackets are skipped.
                w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
            }
            if (WriteXmlOption.All == option) {
                w.WriteAttributeString("status", this.status);
            }
            if (WriteXmlOption.All == option) {
                w.WriteAttributeString("tCl", this.tCl);
            }
            if (WriteXmlOption.All == option) {
                w.WriteAttributeString("tDn", this.tDn);
            }
            // Children are written before the end tag, so they nest inside this element.
            childWriteXml(w, option);
            w.WriteEndElement();
        }
        
         /// <summary>
        /// Method that loads xml of the current object and all its children
        /// </summary>
        /// <see cref="XmlReader"/>
        /// <param name="r"> an object of type XmlReader</param>
        /// <returns>Void</returns>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            // This is read before moving onto the attributes, because IsEmptyElement reports false
            // once the reader sits on an attribute node.
            bool isEmpty = r.IsEmptyElement;
            SetHandle(Acihandle);
            while (r.MoveToNextAttribute()) {
                try {
                    switch (r.Name) {
                    case  "childAction":
                          this.childAction = r.Value;
                          break;
                    case  "dn":
                          this.dn = r.Value;
                          break;
                    case  "lcOwn":
                          this.lcOwn = r.Value;
                          break;
                    case  "modTs":
                          this.modTs = r.Value;
                          break;
                    case  "rn":
                          // An empty rn attribute is replaced by the last unbracketed segment of
                          // dn, which works only if the dn attribute appeared earlier in the
                          // element.
                          this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                          break;
                    case  "status":
                          this.status = r.Value;
                          break;
                    case  "tCl":
                          this.tCl = r.Value;
                          break;
                    case  "tDn":
                          this.tDn = r.Value;
                          break;
                    default:
                          // Unknown attributes are kept under their name with its first letter
                          // upper-cased.
                          this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                          break;
                    }
                } catch {
                    // If the switch throws, for example when Add meets a repeated key, the value
                    // is stored by indexer instead, so the newest value wins.
                    this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // A self-closing element has no children and no end tag, so reading on would consume
            // the parent's later nodes.
            if (isEmpty)
                return;
            // The first end tag met here closes this element, provided each child's LoadFromXml
            // leaves the reader on that child's last node.
            while (r.Read()) {
                if (r.NodeType == XmlNodeType.EndElement) {
                    return;
                }
                if (r.NodeType != XmlNodeType.Element) {
                    continue;
                }
                // The element name chooses the class, and the child is listed before it loads.
                AciBase t = ClassFactory.CreateObject(r.Name);
                child.Add(t);
                t.LoadFromXml(r, Acihandle);
    		}
        }
        /// <summary>
    	/// Method returns the Rn for a MO of this type by using the naming properties of this MO
    	/// </summary>
    	/// <returns>string</returns>
        public override string MakeRn() {
             // A tDn of "topology/pod-1/node-101" gives
             // "rtobserverFabricNodeRef-[topology/pod-1/node-101]"; a null tDn gives empty
             // brackets.
             return string.Format("rtobserverFabricNodeRef-[{0}]", tDn);
        }
        
        public string MakePDn() {
            // Always returns the fixed text "None", independent of any field.
            return string.Format("None");
        }
    }
}
