/*
 * Holds one hvsRtDlPol object, whose five private string fields are filled from XML attributes by
 * LoadFromXml, or for tDn also by the two-argument constructor. WriteXml writes the attributes
 * back in alphabetical order, followed by the children. Child elements are created through
 * ClassFactory and loaded recursively with the same handle. Meta gives the rn format
 * rtcompDlPol-{[TDn]} and marks TDn as the naming property, and MakeRn builds the matching rn from
 * tDn. MarkDirty decides whether a Dirty-mode write produces the element.
 */
using System.Xml;
using System.Text.RegularExpressions;
using System.ComponentModel.DataAnnotations;
using System;

namespace Calranex.Aci
{
    ///<summary>
    /// A class that implements the Managed Object for Calranex ACI 102j's hvsRtDlPol.
    ///</summary>
    public class HvsRtDlPol : ManagedObject
    {
        private string childAction;
        private string lcOwn;
        private string modTs;
        private string tCl;
        private string tDn;
        /// <summary>
        /// Value that MarkDirty assigns to dirtyMask0.
        /// </summary>
        private const uint FLD_MASK0 = 15;
        public HvsRtDlPol() : base() { }
        public HvsRtDlPol(ManagedObject pMo) {
            // Sets the parent link before registering with the parent.
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        public HvsRtDlPol(ManagedObject pMo, string tDn) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
            // tDn is assigned only after registration, so while AddManagedObject runs this
            // object's tDn is still null.
            this.tDn= tDn; 
        }
        /// <summary>
        /// Replaces dirtyMask0 with FLD_MASK0 instead of OR-ing it in, which makes IsDirty drive
        /// the Dirty-mode check in WriteXml.
        /// </summary>
        public override void MarkDirty() { dirtyMask0 = FLD_MASK0; }

        /// <summary>
        /// Has only a getter, as do the other properties here, so its value comes from the
        /// childAction attribute.
        /// </summary>
        protected internal string ChildAction {
            get { return this.childAction; }
        }
        public string LcOwn {
            get { return this.lcOwn; }
        }
        public string ModTs {
            get { return this.modTs; }
        }
        public string TCl {
            get { return this.tCl; }
        }
        public string TDn {
            get { return this.tDn; }
        }
        /// <summary>
        ///  The access privilege for HvsRtDlPol
        /// </summary>
        public static string[] AccessPrivilege = new string[] {"admin", "vmm-connectivity"};
        
        public static readonly AciPropertyMeta DnMeta
                    = new AciPropertyMeta("Dn", "dn", typeof(string), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"}); 

        public static readonly AciPropertyMeta LcOwnMeta
                    = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[] {"0-4294967295"}); 

        /// <summary>
        /// The pattern accepts YYYY-MM-DDThh:mm:ss with an optional three-digit fraction and an
        /// optional +hh:mm offset. "never" is also listed as a named value.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta
                    = new AciPropertyMeta("ModTs", "modTs", typeof(string), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] {"0-4294967295"}); 

        public static readonly AciPropertyMeta RnMeta
                    = new AciPropertyMeta("Rn", "rn", typeof(string), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"}); 

        /// <summary>
        /// The pattern allows up to two comma-terminated words from created, modified and deleted,
        /// followed by at most one more, so "created,deleted" fits.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta
                    = new AciPropertyMeta("Status", "status", typeof(string), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"}); 

        public static readonly AciPropertyMeta TClMeta
                    = new AciPropertyMeta("TCl", "tCl", typeof(string), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"compVNic", "defaultValue", "unspecified"}, new string[] {"0-4294967295"}); 

        /// <summary>
        /// TDn is the Naming property: its value fills the {[TDn]} part of the rn format in Meta.
        /// </summary>
        public static readonly AciPropertyMeta TDnMeta
                    = new AciPropertyMeta("TDn", "tDn", typeof(string), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 0, 256, null, new string[] {}, new string[] {"0-4294967295"}); 

        public static readonly AciMoMeta Meta = new AciMoMeta("HvsRtDlPol", "hvsRtDlPol", "rtcompDlPol-{[TDn]}", Calranex.Aci._VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {}, new string[] {"admin", "vmm-connectivity"}, new AciPropertyMeta[] {HvsRtDlPol.DnMeta, HvsRtDlPol.LcOwnMeta, HvsRtDlPol.ModTsMeta, HvsRtDlPol.RnMeta, HvsRtDlPol.StatusMeta, HvsRtDlPol.TClMeta, HvsRtDlPol.TDnMeta});

        /// <summary>
        /// Only appends mo to the child list and sets no parent link on it.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            this.child.Add((AciBase)mo);
        }
        
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "hvsRtDlPol", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // A clean object in Dirty mode writes nothing at all, children included.
            if (option == WriteXmlOption.Dirty && !IsDirty()) return;
            w.WriteStartElement(localName); 
            // Attributes are written only for All; with any other option the element carries only
            // its children.
            if (option == WriteXmlOption.All) w.WriteAttributeString("childAction", this.childAction);
            if (option == WriteXmlOption.All) w.WriteAttributeString("dn", this.dn);
            if (option == WriteXmlOption.All) w.WriteAttributeString("lcOwn", this.lcOwn);
            if (option == WriteXmlOption.All) w.WriteAttributeString("modTs", this.modTs);
            // An empty rn is derived from dn by removing everything up to the last '/' outside
            // square brackets. For dn "p/rtcompDlPol-[x/y]" this gives "rtcompDlPol-[x/y]",
            // because the slash inside the brackets is skipped.
            if (option == WriteXmlOption.All) w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            if (option == WriteXmlOption.All) w.WriteAttributeString("status", this.status);
            if (option == WriteXmlOption.All) w.WriteAttributeString("tCl", this.tCl);
            if (option == WriteXmlOption.All) w.WriteAttributeString("tDn", this.tDn);
                             
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        /// <summary>
        /// Starts on this element's start tag and returns with the reader on its end tag.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Read before MoveToNextAttribute, because once the reader is on an attribute
            // IsEmptyElement no longer describes the element.
            bool empty = r.IsEmptyElement;
            SetHandle(Acihandle);
            while(r.MoveToNextAttribute())
            {
                try
                {
                    switch (r.Name)
                    {
                        case "childAction" : 
                            this.childAction = r.Value;
                            break;
                        case "dn" : 
                            this.dn = r.Value;
                            break;
                        case "lcOwn" : 
                            this.lcOwn = r.Value;
                            break;
                        case "modTs" : 
                            this.modTs = r.Value;
                            break;
                        case "rn" : 
                            // The dn fallback applies only if dn was read before rn in this
                            // element.
                            this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "status" : 
                            this.status = r.Value;
                            break;
                        case "tCl" : 
                            this.tCl = r.Value;
                            break;
                        case "tDn" : 
                            this.tDn = r.Value;
                            break;

                        default:
                            // Unknown attributes are kept under a key with the first character
                            // upper-cased.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }

                catch
                {
                    // If anything in the switch throws, the value is stored through the indexer
                    // instead, so a repeated attribute overwrites the earlier one and loading
                    // continues.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            
            // A self-closing element has nothing further to read.
            if(empty)
                return;
                
            while(r.Read())
            {
                // Children consume their own subtrees, so this EndElement is this element's own.
                if(r.NodeType == XmlNodeType.EndElement)
                    return;
                if(r.NodeType != XmlNodeType.Element)
                    continue;
                
                // The child is created from the element name, added to the list, then loaded with
                // the same handle.
                AciBase ch = ClassFactory.CreateObject(r.Name);
                child.Add(ch);
                ch.LoadFromXml(r, Acihandle);
            }
        }
       /// <summary>
       /// Wraps tDn in brackets: tDn "x/y" gives "rtcompDlPol-[x/y]", and a null tDn gives
       /// "rtcompDlPol-[]".
       /// </summary>
       public override string MakeRn() {
            return string.Format("rtcompDlPol-[{0}]", tDn);
        }
        /// <summary>
        /// Always returns the literal "None".
        /// </summary>
        public string MakePDn() {
            return string.Format("None");
        }

    }
}
