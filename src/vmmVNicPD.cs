/*
 * Maps a VNIC object between XML and fields that can only be read from outside. LoadFromXml copies
 * known attributes into private fields and keeps unknown ones in xtraProperty. It then builds each
 * child element through ClassFactory and recurses until the element's end tag. WriteXml writes the
 * same attributes only in All mode and hands children to childWriteXml. In Dirty mode an object
 * that is not dirty writes nothing at all. The static meta fields give each property's limits, and
 * Meta pairs them with the "vnic-{vnicName}" naming rule that MakeRn follows.
 */
using System;
using System.Xml;

namespace Calranex.Aci{
    public class VmmVNicPD : ManagedObject{

        /// <summary>
        /// MarkDirty stores this mask in dirtyMask0; 15 sets the low four bits.
        /// </summary>
        private const uint FLD_MASK0 = 15u;

        public VmmVNicPD(){}

        /// <summary>
        /// Links both ways: records the parent, then registers itself among the parent's children;
        /// pMo must be non-null or the second call throws.
        /// </summary>
        public VmmVNicPD(ManagedObject pMo){
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Assigns the whole mask rather than OR-ing bits in, so any earlier partial mask is
        /// replaced.
        /// </summary>
        public override void MarkDirty(){
            dirtyMask0  = FLD_MASK0;
        }


        private string childAction;
        protected internal string ChildAction{
            get{ return childAction; }
        }
        private string lcOwn;
        public string LcOwn{
            get{ return lcOwn; }
        }
        /// <summary>
        /// Time this VNIC was last modified.
        ///  
        /// </summary>
        private string modTs;
        public string ModTs{
            get{ return modTs; }
        }
        /// <summary>
        /// The VNIC name.
        ///  
        /// </summary>
        private string name;
        public string Name{
            get{ return name; }
        }
        private string svcFaultDKey;
        public string SvcFaultDKey{
            get{ return svcFaultDKey; }
        }
        /// <summary>
        /// The name of the VNIC.
        ///  
        /// </summary>
        private string vnicName;
        public string VnicName{
            get{ return vnicName; }
        }

        /// <summary>
        /// Appends to the same child collection that LoadFromXml fills and childWriteXml writes
        /// out.
        /// </summary>
        public void AddChild(ManagedObject mo){
            this.child.Add(mo);
        }
        /// <summary>
        /// Uses "vmmVNicPD" as the element name, the same XML class name given in Meta.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All){
            WriteXml(w, "vmmVNicPD", option);
        }
        /// <summary>
        /// Every attribute is gated on All, so a dirty object in Dirty mode writes a bare element
        /// that holds only its children.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All){
            if (option == WriteXmlOption.Dirty && !IsDirty()){
                return;
            }
            w.WriteStartElement(localName);
            if (option == WriteXmlOption.All){
                w.WriteAttributeString("childAction", this.childAction);
            }
            if (option == WriteXmlOption.All){
                w.WriteAttributeString("dn", this.dn);
            }
            if (option == WriteXmlOption.All){
                w.WriteAttributeString("lcOwn", this.lcOwn);
            }
            if (option == WriteXmlOption.All){
                w.WriteAttributeString("modTs", this.modTs);
            }
            if (option == WriteXmlOption.All){
                w.WriteAttributeString("name", this.name);
            }
            if (option == WriteXmlOption.All){
                // When rn is null or empty but dn is set, the text after the last slash of dn is
                // written instead, e.g. dn "uni/x/vnic-eth0" gives rn "vnic-eth0". The pattern
                // strips through the final slash only.
                w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            }
            if (option == WriteXmlOption.All){
                w.WriteAttributeString("status", this.status);
            }
            if (option == WriteXmlOption.All){
                w.WriteAttributeString("svcFaultDKey", this.svcFaultDKey);
            }
            if (option == WriteXmlOption.All){
                w.WriteAttributeString("vnicName", this.vnicName);
            }
            this.childWriteXml(w, option);
            w.WriteEndElement();
        }
        /// <summary>
        /// IsEmptyElement is read before MoveToNextAttribute moves the reader onto attribute nodes,
        /// where it no longer describes the element.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null){
            var isEmpty = r.IsEmptyElement;
            SetHandle(Acihandle);
            while (r.MoveToNextAttribute())
            {
                 // When the Add in the default branch throws, for example on a key that is already
                 // present, the catch stores the value by indexer instead.
                 try{
                    switch (r.Name)
                    {
                        case "childAction":
                            this.childAction = r.Value;
                            break;
                        case "dn":
                            this.dn = r.Value;
                            break;
                        case "lcOwn":
                            this.lcOwn = r.Value;
                            break;
                        case "modTs":
                            this.modTs = r.Value;
                            break;
                        case "name":
                            this.name = r.Value;
                            break;
                        case "rn":
                            // The fallback depends on dn having been read first: if rn comes
                            // before dn among the attributes, dn is not yet set and an empty rn
                            // stays empty. Slashes inside square brackets are not split on: for
                            // "uni/vnic-[a/b]" the last slash sits inside an open bracket, so the
                            // match falls back to the earlier slash and rn becomes "vnic-[a/b]".
                            this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "status":
                            this.status = r.Value;
                            break;
                        case "svcFaultDKey":
                            this.svcFaultDKey = r.Value;
                            break;
                        case "vnicName":
                            this.vnicName = r.Value;
                            break;
                        default:
                            // Unrecognized attributes are kept under the key that
                            // Utils.FirstCharUpper makes from the attribute name.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch (Exception) {
                     xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }



            if (isEmpty)
                return;

            // Each child's own LoadFromXml consumes its subtree, including its end tag. So the
            // first EndElement seen here is this element's own, and text or comment nodes are
            // skipped.
            while (r.Read()) {
                if (r.NodeType == XmlNodeType.EndElement) return;
                if (r.NodeType != XmlNodeType.Element) continue;
                // The child is added before it loads, so it stays in the list even if its loading
                // throws.
                AciBase _child = ClassFactory.CreateObject(r.Name);
                this.child.Add(_child);
                _child.LoadFromXml(r, Acihandle);
            }

        }

        /// <summary>
        /// For vnicName "eth0" this gives "vnic-eth0"; with vnicName unset it gives "vnic-".
        /// </summary>
        public override string MakeRn(){
            return string.Format("vnic-{0}", this.vnicName);
        }

        public string MakePDn(){return string.Format("None");}


            /// <summary>
            /// Definition Information of VmmVNicPD
            /// </summary>


        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});



        /// <summary>
        /// Lists the values lcOwn is allowed to take.
        /// </summary>
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[] {"0-4294967295"});



        /// <summary>
        /// Accepts a four-digit year, month 01 to 12, a 24-hour time, an optional three-digit
        /// fraction and an optional "+hh:mm" offset; a minus offset does not match.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] {"0-4294967295"});



        /// <summary>
        /// Allows up to 16 characters, and the empty string also matches.
        /// </summary>
        public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[\-\.:_a-zA-Z0-9]{0,16}", new string[] {}, new string[] {"0-4294967295"});



        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});



        /// <summary>
        /// Allows up to three of created, modified and deleted joined by commas, such as
        /// "created,modified".
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});



        public static readonly AciPropertyMeta SvcFaultDKeyMeta = new AciPropertyMeta("SvcFaultDKey", "svcFaultDKey", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});



        /// <summary>
        /// Naming property, 1 to 128 characters, which MakeRn puts into the rn after "vnic-".
        /// </summary>
        public static readonly AciPropertyMeta VnicNameMeta = new AciPropertyMeta("VnicName", "vnicName", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{1,128}", new string[] {}, new string[] {"0-4294967295"});



		/// <summary>
		/// Holds the same three privileges that are passed to Meta.
		/// </summary>
		public static string[] AccessPrivilege = new string[]{
			"admin",
			"tenant-epg",
			"vmm-connectivity"
		};

		/// <summary>
		/// Marks the class OutputOnly and gives the rn template "vnic-{vnicName}" that matches
		/// MakeRn.
		/// </summary>
		public static readonly AciMoMeta Meta = new AciMoMeta("VmmVNicPD", "vmmVNicPD", "vnic-{vnicName}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {
		}, new string[] {"admin", "tenant-epg", "vmm-connectivity"}, new AciPropertyMeta[] { DnMeta, LcOwnMeta, ModTsMeta, NameMeta, RnMeta, StatusMeta, SvcFaultDKeyMeta, VnicNameMeta });

    }

}
