/*
 * Represents a read-only entity in an object tree that is filled from XML and can be written back
 * as XML. LoadFromXml copies known attributes into private fields and stores unknown ones in
 * xtraProperty. It then builds a child object for each nested element through ClassFactory and
 * lets each child read its own subtree. WriteXml writes the same attributes back, but only when
 * the option is All, and then hands off to the children. The static metadata records each
 * property's XML name, access type and allowed values for code that inspects the class.
 */
using System;
using System.Xml;
using System.Text.RegularExpressions;

namespace Calranex.Aci
{
    public class StsEntity : ManagedObject
    {
        public StsEntity() : base()
        {
        }

        /// <summary>
        /// Links in both directions: the parent is recorded first, then this object adds itself to
        /// the parent's child collection, so building the object is enough to attach it to the
        /// tree.
        /// </summary>
        public StsEntity(ManagedObject pMo)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        private string adminSt;
        private string childAction;
        private string lcOwn;
        private string modTs;
        private string name;
        private string operErr;
        private string operSt;

        /// <summary>
        /// Replaces the whole mask with FLD_MASK0 instead of OR-ing in bits, so every bit outside
        /// the low four is cleared.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }

        public string AdminSt
        {
            get { return this.adminSt; }
        }

        /// <summary>
        /// Protected internal, so only derived classes and code in the same assembly can read it,
        /// unlike the other public getters.
        /// </summary>
        protected internal string ChildAction
        {
            get { return this.childAction; }
        }

        public string LcOwn
        {
            get { return this.lcOwn; }
        }

        public string ModTs
        {
            get { return this.modTs; }
        }

        public string Name
        {
            get { return this.name; }
        }

        public string OperErr
        {
            get { return this.operErr; }
        }

        public string OperSt
        {
            get { return this.operSt; }
        }

        /// <summary>
        /// The cast throws InvalidCastException for any ManagedObject that is not an AciBase, and
        /// then nothing is added.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            child.Add((AciBase)mo);
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option= WriteXmlOption.All)
        {
            WriteXml(w, "stsEntity", option);
        }
        
        /// <summary>
        /// With Dirty and a clean object, nothing is written, not even the children. With Dirty and
        /// a dirty object, or with any option other than All, the element is written with no
        /// attributes and only the children's output.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option= WriteXmlOption.All)
        {
            if (option == WriteXmlOption.Dirty && !IsDirty())
                return;

            w.WriteStartElement(localName);
            
            if (option == WriteXmlOption.All){
                w.WriteAttributeString("adminSt", this.adminSt);
            }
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
                w.WriteAttributeString("operErr", this.operErr);
            }
            if (option == WriteXmlOption.All){
                w.WriteAttributeString("operSt", this.operSt);
            }
            if (option == WriteXmlOption.All){
                // When rn is empty but dn is set, rn is taken from dn. The greedy pattern removes
                // everything up to the last '/' that is not inside square brackets, tracked with a
                // balancing group. For example, "sys/foo-[a/b]" gives "foo-[a/b]". A dn with no
                // such '/' is written unchanged.
                w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            }
            if (option == WriteXmlOption.All){
                w.WriteAttributeString("status", this.status);
            }

            childWriteXml(w, option);

            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle= null)
        {
            // This is read before the attribute loop because MoveToNextAttribute moves the reader
            // onto attribute nodes, where IsEmptyElement no longer describes the element.
            bool empty = r.IsEmptyElement;
            
            this.SetHandle(Acihandle); 
            
            while(r.MoveToNextAttribute()) {
                try { 
                    switch(r.Name) {
                        case "adminSt":
                            this.adminSt = r.Value;
                            break;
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
                        case "operErr":
                            this.operErr = r.Value;
                            break;
                        case "operSt":
                            this.operSt = r.Value;
                            break;
                        case "rn":
                            // The same derivation as in WriteXml, but it only sees dn if the dn
                            // attribute came earlier in the element; otherwise dn is still unset
                            // and the empty value is kept.
                            this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "status":
                            this.status = r.Value;
                            break;
                        default:
                            // Names outside the switch are kept with their first character
                            // upper-cased, for example "descr" becomes "Descr".
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
			    break;
                    }
                } catch (Exception) {
                    // If anything in the switch throws, the indexer write stores the value under
                    // the upper-cased name instead, so a later attribute with the same key
                    // overwrites the earlier one.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
	    
            
            if (!empty)
            {
                // The loop stops at the first end element it meets, so each child's LoadFromXml
                // must consume its own element through its end tag. Otherwise this element's load
                // would end early.
                while (r.Read())
                {
                    if (r.NodeType == XmlNodeType.EndElement)
                        break;

                    // Text, whitespace and comment nodes between children are skipped.
                    if (r.NodeType != XmlNodeType.Element)
                        continue;

                    // The child is added to the collection before it loads, so it is present even
                    // if its own loading throws.
                    AciBase child = ((AciBase)ClassFactory.CreateObject(r.Name));
                    this.child.Add(child);
                    child.LoadFromXml(r, Acihandle);
                }
            }
        }
	
        /// <summary>
        /// Always returns the fixed string "sys", whatever this object's fields hold.
        /// </summary>
        public string MakePDn()
        {
            return string.Format("sys");
        }

        public static string[] AccessPrivilege = { "admin" };

        /// <summary>
        /// Each property meta gets the property name, the XML attribute name, the type, the version
        /// and the access type. The remaining arguments are null for most properties, are numbers
        /// for Dn, Name and Rn, hold a regex for ModTs, OperErr and Status, and end with a list of
        /// named values.
        /// </summary>
        public static readonly AciPropertyMeta AdminStMeta = new AciPropertyMeta("AdminSt", "adminSt", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue","disabled","enabled" }, new string[] {"0-4294967295"});
        
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] {"0-4294967295"});
        
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue","implicit","local","policy","replica","resolveOnBehalf" }, new string[] {"0-4294967295"});
        
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue","never" }, new string[] {"0-4294967295"});
        
        public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.CreateOnly, 1, 128, null, new string[] { }, new string[] {"0-4294967295"});
        
        /// <summary>
        /// The pattern accepts up to six comma-separated error tokens, for example
        /// "sock-err,ipc-err", and it also accepts an empty string.
        /// </summary>
        public static readonly AciPropertyMeta OperErrMeta = new AciPropertyMeta("OperErr", "operErr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "((sock-err|init-err|mem-err|proto-err|ipc-err|int-err),){0,5}(sock-err|init-err|mem-err|proto-err|ipc-err|int-err){0,1}", new string[] { }, new string[] {"0-4294967295"});
        
        public static readonly AciPropertyMeta OperStMeta = new AciPropertyMeta("OperSt", "operSt", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue","disabled","enabled","failed","initializing","unknown" }, new string[] {"0-4294967295"});
        
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] {"0-4294967295"});
        
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] { }, new string[] {"0-4294967295"});

        /// <summary>
        /// Ties the class name to the element name "stsEntity" and the prefix "sts". It also gives
        /// the parent class "StsInst", the "admin" privilege and nine property metas, ChildAction
        /// not among them.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("StsEntity", "stsEntity", "sts", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[]{"StsInst"}, new string[]{"admin"}, new AciPropertyMeta[]{AdminStMeta,DnMeta,LcOwnMeta,ModTsMeta,NameMeta,OperErrMeta,OperStMeta,RnMeta,StatusMeta});

        /// <summary>
        /// Only the low four bits are set; MarkDirty copies this value into dirtyMask0.
        /// </summary>
        private const uint FLD_MASK0 = 0xfu;
    }
}
