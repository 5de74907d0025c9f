/*
 * Holds a read-only record whose attributes are all filled from XML and exposed only through
 * getters. LoadFromXml copies known attributes into fields, keeps unknown ones in xtraProperty,
 * and then builds child objects through ClassFactory from nested elements. WriteXml goes the other
 * way: it emits every attribute only under WriteXmlOption.All and then hands off to childWriteXml.
 * MakeRn returns a fixed relative name, and the static metadata lists seven property descriptions
 * and the same two privilege names held in AccessPrivilege.
 */
namespace Calranex.Aci {
    using System;
    using System.Xml;
    using System.Text.RegularExpressions;
    using System.ComponentModel.DataAnnotations;
    using System.Linq.Expressions;
    //<summary>
    // Represents LbpRtResLbPol Class.
    //</summary>
    public class LbpRtResLbPol:ManagedObject {
        private string childAction;
        private string lcOwn;
        private string modTs;
        private string tCl;
        private string tDn;
        /// <summary>
        /// All four low bits (1, 2, 4 and 8) are set. MarkDirty assigns this value whole, and no
        /// write check in this class tests single bits, so under the Dirty option only IsDirty
        /// decides whether anything is written.
        /// </summary>
        private const uint FLD_MASK0 = 15u;
        //<summary>
        //Constructor to support creation of object from C#
        //</summary>
        public LbpRtResLbPol():base() {}
        //<summary>
        //Constructor to support object creation from parent C#  object
        //</summary>
        public LbpRtResLbPol(ManagedObject pMo) {
            // The parent is linked first and this object is then registered with it, so the parent
            // receives an object that already knows its parent.
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        //<summary>
        //Function to mark a property as Dirty from a C# client
        //</summary>
        public override void MarkDirty() {
            // Assigns rather than ORs, so any earlier mask is replaced by the full set of bits.
            dirtyMask0 = FLD_MASK0;
        }
        // Read Accessor for ChildAction
        protected internal string ChildAction {
            get { return this.childAction;}
        }
        // Read Accessor for LcOwn
        public string LcOwn {
            get { return this.lcOwn;}
        }
        // Read Accessor for ModTs
        public string ModTs {
            get { return this.modTs;}
        }
        // Read Accessor for TCl
        public string TCl {
            get { return this.tCl;}
        }
        // Read Accessor for TDn
        public string TDn {
            get { return this.tDn;}
        }
        //<summary>
        //Method to add a Child of ManagedObject class
        //</summary>
        public void AddChild(ManagedObject mo) {
            // The cast to AciBase lets a ManagedObject enter the same child list that LoadFromXml
            // fills from nested elements.
            this.child.Add((AciBase)mo);
        }
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            // Uses this class's own element name; the overload below accepts any name, so the same
            // content can be written under another tag.
            WriteXml(w, "lbpRtResLbPol", option);
        }
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            // With the Dirty option, an object that IsDirty rejects writes nothing, not even an
            // empty element. Every attribute below is guarded by All, so a Dirty write of a dirty
            // object emits only the element and whatever childWriteXml adds.
            if (option == WriteXmlOption.Dirty && !IsDirty()) return;
            w.WriteStartElement(localName);
            if (option == WriteXmlOption.All) {w.WriteAttributeString("childAction", this.ChildAction);}
            if (option == WriteXmlOption.All) {w.WriteAttributeString("dn", this.dn);}
            if (option == WriteXmlOption.All) {w.WriteAttributeString("lcOwn", this.LcOwn);}
            if (option == WriteXmlOption.All) {w.WriteAttributeString("modTs", this.ModTs);}
            // When rn is empty but dn is set, the pattern strips dn through its last slash outside
            // square brackets, tracking bracket depth with the balancing group d. For dn
            // sys/x-[a/b], the slash inside the brackets is skipped and the result is x-[a/b].
            if (option == WriteXmlOption.All) {w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn)? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", ""):this.rn);}
            if (option == WriteXmlOption.All) {w.WriteAttributeString("status", this.status);}
            if (option == WriteXmlOption.All) {w.WriteAttributeString("tCl", this.TCl);}
            if (option == WriteXmlOption.All) {w.WriteAttributeString("tDn", this.TDn);}
            childWriteXml(w, option);
            w.WriteEndElement();
        }
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null){
            // Read before the attribute loop, because once the reader sits on an attribute
            // IsEmptyElement reports false; the saved value decides below whether there is content
            // to read.
            bool isEmpty = r.IsEmptyElement;
            SetHandle(Acihandle);
            while (r.MoveToNextAttribute())
            {
                try
                {
                    // Known names go to their fields; any other attribute is kept in xtraProperty
                    // under its name with the first letter made upper case.
                    switch (r.Name)
                    {
                        case "childAction" : this.childAction = r.Value; break;
                        case "dn" : this.dn = r.Value; break;
                        case "lcOwn" : this.lcOwn = r.Value; break;
                        case "modTs" : this.modTs = r.Value; break;
                        case "rn" : this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn)? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", ""):r.Value; break;
                        case "status" : this.status = r.Value; break;
                        case "tCl" : this.tCl = r.Value; break;
                        case "tDn" : this.tDn = r.Value; break;
                        default :
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                } catch {
                    // When the Add above throws, for instance on a key already present, the
                    // indexer overwrites the entry instead, so a repeated unknown attribute keeps
                    // its last value.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // A self-closing element has no children and no end tag, so reading on would consume
            // the nodes that follow it in the parent.
            if (isEmpty) return;
            
           while (r.Read())
           {
                // This end tag closes the current element, and stopping here leaves the reader on
                // it for the caller. Text, comments and whitespace are skipped by the next check.
                if (r.NodeType == XmlNodeType.EndElement)
                    break;
                if (r.NodeType != XmlNodeType.Element)
                    continue;
                
                // Each nested element becomes an object of the type ClassFactory picks by element
                // name. It is added before loading, and its own LoadFromXml consumes its whole
                // subtree, so this loop resumes at the next sibling.
                AciBase child1 =  ClassFactory.CreateObject(r.Name);
                this.child.Add(child1);
                child1.LoadFromXml(r, Acihandle);
           }
        }
        //<summary>
        // Method returns the relative name of the object 
        //</summary>
        // There is no component defined as Naming Property for this object. 
        // Hence the RN won't contain any place holders. 
        public override string MakeRn() {
            // Returns the fixed relative name of the class meta.
            return String.Format("rtresLbPol");
        }
        //<summary>
        //Returns the parent distinguished name
        //</summary>
        public string MakePDn() {
            // A literal string that is not built from any field.
            return string.Format("None");
        }
        public static string[] AccessPrivilege =
        {
                "admin",
                "fabric-connectivity-l2"
        };
        /// <summary>
        /// Every property description here has ReadOnly access except Status, which is ReadWrite,
        /// and this fits the getter-only accessors above.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[]{"0-4294967295"});
        /// <summary>
        /// The pattern describes a timestamp written as year-month-day, a T, then
        /// hour:minute:second, with an optional three-digit fraction and an optional +hh:mm offset.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{"defaultValue", "never"}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{"0-4294967295"});
        /// <summary>
        /// Accepts up to three of created, modified and deleted joined by commas, such as
        /// created,modified, or an empty string.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"defaultValue", "fabricInst", "unspecified"}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{"0-4294967295"});
        /// <summary>
        /// OutputOnly, with an empty list of child class names and the fixed name rtresLbPol, which
        /// is also what MakeRn returns.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("LbpRtResLbPol", "lbpRtResLbPol", "rtresLbPol", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[]{}, new string[]{"admin", "fabric-connectivity-l2"}, new AciPropertyMeta[]{ DnMeta, LcOwnMeta, ModTsMeta, RnMeta, StatusMeta, TClMeta, TDnMeta });
    }
}
