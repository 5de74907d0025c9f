/*
 * Represents a read-only relation object that is filled from XML attributes and written back out
 * as an "fvRsNic" element, carrying its child objects along. LoadFromXml copies known attributes
 * into private string fields, puts unknown or failing ones into xtraProperty, then builds and
 * loads one child per nested element through ClassFactory. WriteXml does the reverse, emitting
 * every attribute only for WriteXmlOption.All and then letting childWriteXml write the children
 * inside the same element. No property has a setter, so values come only from loading, and the
 * static metadata at the end describes the same attributes with their constants and patterns.
 */
using System;
using System.Collections.Concurrent;
using System.Xml;
using System.Xml.XPath;
using System.Text.RegularExpressions;

namespace Calranex.Aci {
    using System.ComponentModel.DataAnnotations;

    /// <summary>
    /// This is FvRsNic class.
    /// </summary>
    public class FvRsNic : ManagedObject {
        /// <summary>
        /// The attribute values are kept exactly as read, with no parsing. Since no property has a
        /// setter, LoadFromXml is the only code here that fills these fields.
        /// </summary>
        private string childAction;
        private string forceResolve;
        private string lcOwn;
        private string modTs;
        private string rType;
        private string state;
        private string stateQual;
        private string tCl;
        private string tDn;
        private string tType;
        /// <summary>
        /// 15 is binary 1111, the four low bits. WriteXml in this class never tests single bits, so
        /// the mask matters here only through IsDirty and MarkDirty.
        /// </summary>
        private const uint FLD_MASK0 = 15u;

        /// <summary>
        /// Leaves every field null so that LoadFromXml can fill the object from attributes
        /// afterwards.
        /// </summary>
        public FvRsNic() {
        }

        /// <summary>
        /// Links both ways: the parent is recorded on this object first, and then the object is
        /// registered with the parent.
        /// </summary>
        public FvRsNic(ManagedObject pMo) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Plain assignment rather than OR, so the whole mask is replaced by the four low bits.
        /// </summary>
        public override void MarkDirty() {
            dirtyMask0 = FLD_MASK0;
        }

        
        #region Properties
        /// <summary>
        /// Returns childAction as loaded. Being protected internal, it is not part of the public
        /// surface that the other properties form.
        /// </summary>
        protected internal string ChildAction { get { return childAction; } }
        /// <summary>
        /// No documentation avail.
        /// <br><c> Property Info: </c></br>
        /// <list type="bullet">
        /// <item>Access Type: ReadOnly</item>
        /// <item>Type: String</item>
        /// <item>Constants: [defaultValue,false,no,true,yes]</item>
        /// </list>
        /// </summary>
        public string ForceResolve { get { return forceResolve; } }
        /// <summary>
        /// No documentation avail.
        /// <br><c> Property Info: </c></br>
        /// <list type="bullet">
        /// <item>Access Type: ReadOnly</item>
        /// <item>Type: String</item>
        /// <item>Constants: [defaultValue,implicit,local,policy,replica,resolveOnBehalf]</item>
        /// </list>
        /// </summary>
        public string LcOwn { get { return lcOwn; } }
        /// <summary>
        /// No documentation avail.
        /// <br><c> Property Info: </c></br>
        /// <list type="bullet">
        /// <item>Access Type: ReadOnly</item>
        /// <item>Type: String</item>
        /// <item>Constants: [defaultValue,never]</item>
        /// <item>Regex: ([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?</item>
        /// </list>
        /// </summary>
        public string ModTs { get { return modTs; } }
        /// <summary>
        /// No documentation avail.
        /// <br><c> Property Info: </c></br>
        /// <list type="bullet">
        /// <item>Access Type: ReadOnly</item>
        /// <item>Type: String</item>
        /// <item>Constants: [defaultValue,local,mo,service]</item>
        /// </list>
        /// </summary>
        public string RType { get { return rType; } }
        /// <summary>
        /// No documentation avail.
        /// <br><c> Property Info: </c></br>
        /// <list type="bullet">
        /// <item>Access Type: ReadOnly</item>
        /// <item>Type: String</item>
        /// <item>Constants: [defaultValue,formed,invalid-target,missing-target,unformed]</item>
        /// </list>
        /// </summary>
        public string State { get { return state; } }
        /// <summary>
        /// No documentation avail.
        /// <br><c> Property Info: </c></br>
        /// <list type="bullet">
        /// <item>Access Type: ReadOnly</item>
        /// <item>Type: String</item>
        /// <item>Constants: [default-target,defaultValue,mismatch-target,none]</item>
        /// </list>
        /// </summary>
        public string StateQual { get { return stateQual; } }
        /// <summary>
        /// No documentation avail.
        /// <br><c> Property Info: </c></br>
        /// <list type="bullet">
        /// <item>Access Type: ReadOnly</item>
        /// <item>Type: String</item>
        /// <item>Constants: [compDNic,compHpNic,compMgmtNic,compNic,compPpNic,compVNic,defaultValue,unspecified]</item>
        /// </list>
        /// </summary>
        public string TCl { get { return tCl; } }
        /// <summary>
        /// No documentation avail.
        /// <br><c> Property Info: </c></br>
        /// <list type="bullet">
        /// <item>Access Type: ReadWrite</item>
        /// <item>Type: String</item>
        /// <item>Length: (0,256)</item>
        /// <item>Constants: []</item>
        /// </list>
        /// </summary>
        public string TDn { get { return tDn; } }
        /// <summary>
        /// No documentation avail.
        /// <br><c> Property Info: </c></br>
        /// <list type="bullet">
        /// <item>Access Type: ReadOnly</item>
        /// <item>Type: String</item>
        /// <item>Constants: [all,defaultValue,mo,name]</item>
        /// </list>
        /// </summary>
        public string TType { get { return tType; } }

        #endregion

        #region Factory method for child MOs
        /// <summary>
        /// Adds a MO to the children list.
        /// </summary>
        /// <param name="mo">Mo to add to the list.</param>
        public void AddChild(ManagedObject mo) {
            // Appends with no duplicate check and, unlike the constructor that takes a parent,
            // sets no parent link on the added object.
            child.Add(mo);
        }
        #endregion

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            // Fixes the element name, so callers that need another name use the overload that
            // takes localName.
            WriteXml(w, "fvRsNic", option);
        }
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            // With Dirty, nothing at all is written, not even an empty element, unless IsDirty
            // reports a change.
            if (option == WriteXmlOption.Dirty && !IsDirty()) {
                return;
            }
            w.WriteStartElement(localName);
            // Every attribute is gated on All, so any other option produces a bare element that
            // holds only children.
            if (option == WriteXmlOption.All) { w.WriteAttributeString("childAction", childAction); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("dn", dn); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("forceResolve", forceResolve); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("lcOwn", lcOwn); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("modTs", modTs); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("rType", rType); }
            // When rn is empty but dn is set, the regex removes the longest prefix of dn that ends
            // in a slash at bracket depth zero. It pushes d on "[" and pops it on "]", and the
            // conditional fails while d is open. For "a/b/rsnic" that gives "rsnic", and for
            // "a/rsnodeAtt-[x/y]" it gives "rsnodeAtt-[x/y]", because the slash inside the
            // brackets cannot end the match.
            if (option == WriteXmlOption.All) { w.WriteAttributeString("rn", String.IsNullOrEmpty(rn) && !String.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("state", state); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("stateQual", stateQual); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("status", status); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("tCl", tCl); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("tDn", tDn); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("tType", tType); }
            // Children are written after the attributes and before WriteEndElement, so they nest
            // inside this element, and the same option is passed down to them.
            childWriteXml(w, option);
            w.WriteEndElement();
        }
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            // Read before the attribute loop, because once the reader sits on an attribute node
            // IsEmptyElement no longer describes the element.
            bool isEmpty = r.IsEmptyElement;
            // The handle is stored here and is also passed to every child loaded below, so the
            // whole subtree shares it.
            SetHandle(Acihandle);
            // Fields are assigned directly rather than through properties, so loading sets no
            // dirty bits.
            while (r.MoveToNextAttribute()) {
                // Any exception in the switch, for example from xtraProperty.Add, lands in the
                // catch. The catch stores the raw value under the capitalised name through the
                // indexer instead.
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
                        case "rType":
                            this.rType = r.Value;
                            break;
                        case "rn":
                            // The fallback to dn works only if the dn attribute came before rn in
                            // the element. If rn comes first and is empty, dn is still unset and
                            // the empty value is kept.
                            this.rn = String.IsNullOrEmpty(r.Value) && !String.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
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
                        case "tDn":
                            this.tDn = r.Value;
                            break;
                        case "tType":
                            this.tType = r.Value;
                            break;
                        default:
                            // Unknown attributes are kept under their name with the first letter
                            // capitalised, so "fooBar" becomes key "FooBar".
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }    
                } catch { xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value; }
            }
            // A self-closing element has no content and no end tag, so reading further would
            // consume its siblings.
            if (isEmpty) {
                return;
            }
            // The loop stops at the first end element. Each nested child consumes its own subtree,
            // so this end element belongs to this object.
            while (r.Read()) {
                if (r.NodeType == XmlNodeType.EndElement) {
                    return;
                }
                // Text, whitespace and comments between children are skipped, and only element
                // nodes produce children.
                if (r.NodeType != XmlNodeType.Element) {
                    continue;
                }

                // The element name chooses the class, and the cast requires the created object to
                // be an AciBase. The child is added to the list before it loads its own attributes
                // and subtree.
                AciBase aciInst = (AciBase)ClassFactory.CreateObject(r.Name);
                child.Add(aciInst);
                aciInst.LoadFromXml(r, Acihandle);
            }

        }
        /// <summary>
        /// Method returns the distinguished name of this object.
        /// </summary>
        public string MakePDn() {
            // String.Format with no arguments returns its format string, so this always yields the
            // literal "None".
            return String.Format("None");
        }


        #region Meta Information

        /// <summary>
        /// Repeats the privilege list that is also given to Meta below.
        /// </summary>
        public static string[] AccessPrivilege = new string[]{
            "admin", 
            "tenant-epg", 
            "tenant-network-profile"
        }; 
        /// <summary>
        /// Each descriptor pairs the property name with its XML attribute name and CLR type, plus
        /// the access type, length bounds, pattern and constant list shown in the property docs
        /// above.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256,null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta ForceResolveMeta = new AciPropertyMeta("ForceResolve", "forceResolve", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null,null, new string[] {"defaultValue","false","no","true","yes"}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null,null, new string[] {"defaultValue","implicit","local","policy","replica","resolveOnBehalf"}, new string[] {"0-4294967295"});
        /// <summary>
        /// The pattern is the timestamp shape, date then "T" then time, with optional three-digit
        /// fraction and "+hh:mm" offset. The constants "defaultValue" and "never" are the
        /// non-timestamp values listed.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null,@"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue","never"}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta RTypeMeta = new AciPropertyMeta("RType", "rType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null,null, new string[] {"defaultValue","local","mo","service"}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256,null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta StateMeta = new AciPropertyMeta("State", "state", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null,null, new string[] {"defaultValue","formed","invalid-target","missing-target","unformed"}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta StateQualMeta = new AciPropertyMeta("StateQual", "stateQual", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null,null, new string[] {"default-target","defaultValue","mismatch-target","none"}, new string[] {"0-4294967295"});
        /// <summary>
        /// Status is the only read-write descriptor in this class and allows up to three
        /// comma-separated entries, such as "created,modified".
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null,@"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null,null, new string[] {"compDNic","compHpNic","compMgmtNic","compNic","compPpNic","compVNic","defaultValue","unspecified"}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, 0, 256,null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta TTypeMeta = new AciPropertyMeta("TType", "tType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null,null, new string[] {"all","defaultValue","mo","name"}, new string[] {"0-4294967295"});

        /// <summary>
        /// Declares the class name, the element name "fvRsNic", the fixed relative name "rsnic" and
        /// OutputOnly access, which is consistent with none of the properties having a setter. It
        /// then lists the privileges and the property descriptors.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("FvRsNic", "fvRsNic", "rsnic", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {
            }, new string[] {
            "admin",
            "tenant-epg",
            "tenant-network-profile"
        }, new AciPropertyMeta[]{
            DnMeta,
            ForceResolveMeta,
            LcOwnMeta,
            ModTsMeta,
            RTypeMeta,
            RnMeta,
            StateMeta,
            StateQualMeta,
            StatusMeta,
            TClMeta,
            TDnMeta,
            TTypeMeta
        });

	    #endregion

    };
    
}
