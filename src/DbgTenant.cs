/*
 * Represents an output-only tenant entry whose relative name is tn- followed by its name under the
 * parent dn ac, and converts it to and from XML. LoadFromXml copies known attributes into string
 * fields, puts unknown ones into xtraProperty and recursively loads child elements through
 * ClassFactory. WriteXml writes the attributes, derives rn from dn when rn is empty, and appends
 * the children. The static metadata lists the properties, the privileges and the child classes
 * that may appear under a tenant.
 */
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.Xml;

namespace Calranex.Aci {
    public class DbgTenant : ManagedObject {

        private string childAction;
        private string lcOwn;
        private string modTs;

        /// <summary>
        /// Loaded and written like any other attribute; its metadata marks it ReadOnly.
        /// </summary>
        private string monPolDn;
        /// <summary>
        /// The only naming property; MakeRn builds the relative name from it alone.
        /// </summary>
        private string name;

        private const uint FLD_MASK0 = 0xfU;

        private static Dictionary<string, int> attributeIndex;
        public DbgTenant() {
        }

        /// <summary>
        /// Sets the parent link before registering with the parent, so both directions exist once
        /// construction ends.
        /// </summary>
        public DbgTenant(ManagedObject pMo) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Replaces dirtyMask0 with all four low bits rather than adding to it.
        /// </summary>
        public override void MarkDirty() {
            dirtyMask0 = FLD_MASK0;
        }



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





        public string MonPolDn {
            get {
                return this.monPolDn;
            }
        }
 



        public string Name {
            get {
                return this.name;
            }
        }





        /// <summary>
        /// Appends without checking for null or duplicates and without setting the child's parent.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            this.child.Add(mo);
        }

   

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            WriteXml(w, "dbgTenant", option);
        }
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            // A clean object under Dirty writes nothing; under any option other than All the
            // element is written with no attributes, only the children's output.
            if (option == WriteXmlOption.Dirty && !IsDirty()) return;
            w.WriteStartElement(localName);
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("childAction",this.childAction);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("dn",this.dn);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("lcOwn",this.lcOwn);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("modTs",this.modTs);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("monPolDn",this.monPolDn);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("name",this.name);
            }
            if (option == WriteXmlOption.All) {
                // An empty rn is rebuilt from dn by removing the longest prefix that ends in a
                // slash outside square brackets, so dn ac/tn-x gives tn-x.
                w.WriteAttributeString("rn",string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("status",this.status);
            }
            childWriteXml(w,option);
            w.WriteEndElement();
        }




        public override void LoadFromXml(System.Xml.XmlReader r, AciHandle Acihandle=null) {
            // Captured before moving to the attributes, where the reader would report false.
            bool c = r.IsEmptyElement;
            SetHandle(Acihandle);
            while(r.MoveToNextAttribute()) {
                // String fields cannot fail a conversion; a repeated unknown name whose Add throws
                // is handled by the catch, where the indexer keeps the later value.
                try {
                    switch (r.Name) {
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
                        case "monPolDn": 
                            this.monPolDn = r.Value;
                            break;
                        case "name": 
                            this.name = r.Value;
                            break;
                        case "rn":
                            // Falls back to dn only when the dn attribute came earlier in the
                            // element.
                            this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "status": 
                            this.status = r.Value;
                            break;
                        default: 
                            // Unknown names are stored with the first letter upper-cased.
                            this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                } catch (Exception error) {
                    this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // A self-closing element has no content or end tag left to read.
            if (c) return;
            while (r.Read()) {
                if (r.NodeType == XmlNodeType.EndElement) return;
                if (r.NodeType != XmlNodeType.Element) continue;
                // The child is added before it loads, so it remains in the list even if its load
                // throws.
                AciBase child = ClassFactory.CreateObject(r.Name) ;
                this.child.Add(child);
                child.LoadFromXml(r,Acihandle);
            }
        }

        public override string MakeRn() {
            // A name of x gives tn-x; a null name gives tn-.
            return string.Format("tn-{0}",this.name);
        }

        public string MakePDn() {
            // Constant parent dn, so a tenant named x has the full dn ac/tn-x.
            return string.Format("ac");
        }

        /// <summary>
        /// A separate public copy of the three privileges given to Meta; editing it leaves Meta
        /// unchanged.
        /// </summary>
        public static  string[] AccessPrivilege = {
             	"admin"
            	, "tenant-connectivity-mgmt"
            	, "tenant-connectivity-util"
        	};
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn","dn",typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,0,256,null
            ,new string[0], new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn","lcOwn",typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,null
            ,new string[] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs","modTs",typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,@"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?"
            ,new string[] {"defaultValue", "never"}, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn","monPolDn",typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,0,256,null
            ,new string[0], new string[] { "0-4294967295" });
        /// <summary>
        /// A name must be 1 to 16 letters, digits, hyphens, dots, colons or underscores.
        /// </summary>
        public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name","name",typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.Naming,null,null,@"[\-\.:_a-zA-Z0-9]{1,16}"
            ,new string[0], new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn","rn",typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,0,256,null
            ,new string[0], new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status","status",typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadWrite,null,null,@"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}"
            ,new string[0], new string[] { "0-4294967295" });

        /// <summary>
        /// The rn template matches MakeRn, and the six listed classes are the child types allowed
        /// under a tenant.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("DbgTenant","dbgTenant","tn-{name}",_VersionMeta.Version102j,AciMoMeta.AccessType.OutputOnly, new string[] {
                "AaaDomainRef"
                , "AaaIDomainRef"
                , "DbgProfile"
                , "DbgRsTenantToDomainRef"
                , "FaultCounts"
                , "HealthInst"
                }, new string[] {
                "admin"
                , "tenant-connectivity-mgmt"
                , "tenant-connectivity-util"
                }, new AciPropertyMeta[] { 
                    DnMeta
                    , LcOwnMeta
                    , ModTsMeta
                    , MonPolDnMeta
                    , NameMeta
                    , RnMeta
                    , StatusMeta
                 });
    }
}
