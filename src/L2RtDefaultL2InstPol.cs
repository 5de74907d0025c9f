/*
 * Models an L2RtDefaultL2InstPol object whose relative name is built from its target dn: MakeRn
 * wraps tDn in square brackets after rtvmmDefaultL2InstPol-, matching the {[TDn]} pattern in Meta.
 * tDn can be set by the three-argument constructor or by LoadFromXml. LoadFromXml also fills the
 * other read-only fields and the inherited dn, rn and status, and loads nested children through
 * ClassFactory. WriteXml writes all of these back, nesting children inside the element.
 */
using System;
using System.Xml;
using Calranex.Aci;

namespace Calranex.Aci
{
    public class L2RtDefaultL2InstPol : ManagedObject
    {
        public L2RtDefaultL2InstPol() {}
        public L2RtDefaultL2InstPol(ManagedObject pMo) 
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        /// <summary>
        /// tDn is assigned last, so it is still null while SetParentManagedObject and
        /// AddManagedObject run.
        /// </summary>
        public L2RtDefaultL2InstPol(ManagedObject pMo, string tDn) 
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
            this.tDn = tDn;
        }

        public static string[] AccessPrivilege = { "admin", "fabric-protocol-l2" };

        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {  }, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "unspecified", "vmmDomP" }, new string[] {"0-4294967295"});
        /// <summary>
        /// TDn is the Naming property here, the value MakeRn places in the relative name.
        /// </summary>
        public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 0, 256, null, new string[] {  }, new string[] {"0-4294967295"});

        public static readonly AciMoMeta Meta = new AciMoMeta("L2RtDefaultL2InstPol", "l2RtDefaultL2InstPol", "rtvmmDefaultL2InstPol-{[TDn]}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] { }, new string[] { "admin", "fabric-protocol-l2" }, new AciPropertyMeta[] { DnMeta, LcOwnMeta, ModTsMeta, RnMeta, StatusMeta, TClMeta, TDnMeta });
        /// <summary>
        /// Example: tDn uni/a/b gives rtvmmDefaultL2InstPol-[uni/a/b]; a null tDn gives
        /// rtvmmDefaultL2InstPol-[], since string.Format writes null arguments as empty text. The
        /// brackets let the rn regex below skip the slashes inside tDn.
        /// </summary>
        public override string MakeRn()
        {
            return string.Format("rtvmmDefaultL2InstPol-[{0}]", tDn);
        }

        public override void MarkDirty()
        {
            // All four bits of 0xf are set together.
            dirtyMask0 = FLD_MASK0;
        }

        private string childAction;
        protected internal string ChildAction { get { return childAction; } }
        private string lcOwn;
        public string LcOwn { get { return lcOwn; } }
        private string modTs;
        public string ModTs { get { return modTs; } }
        private string tCl;
        public string TCl { get { return tCl; } }
        private string tDn;
        public string TDn { get { return tDn; } }

        /// <summary>
        /// Mask value 0xf, decimal 15, which MarkDirty copies into dirtyMask0.
        /// </summary>
        private const uint FLD_MASK0 = 0xfu;

        public void AddChild(ManagedObject mo) { child.Add(mo); }
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "l2RtDefaultL2InstPol", option);
        }
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // The early return comes before childWriteXml, so in Dirty mode a clean object skips
            // its whole subtree even if a child is dirty.
            if (option == WriteXmlOption.Dirty && !IsDirty()) return;
            w.WriteStartElement(localName);
            // Each attribute is written only for WriteXmlOption.All; a dirty object in Dirty mode
            // produces an element that holds just its children.
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("childAction", childAction);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("dn", dn);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("lcOwn", lcOwn);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("modTs", modTs);
            // Worked case for an empty rn: dn uni/a/b/rtvmmDefaultL2InstPol-[uni/c/d] loses the
            // prefix up to the slash after b. The slashes inside the brackets are reached while
            // balancing group d is open, so the conditional fails there, and rn becomes
            // rtvmmDefaultL2InstPol-[uni/c/d].
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("status", status);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("tCl", tCl);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("tDn", tDn);
            // Children receive the same option and are written before the end tag, so they nest
            // inside this element.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        // This method is called when the class will be instantiated form DME information and 
        // initializes the class withe the values from the XML.
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Captured first, because after MoveToNextAttribute the reader sits on an attribute
            // and IsEmptyElement would be false.
            bool isEmpty = r.IsEmptyElement;
            SetHandle(Acihandle);
            while (r.MoveToNextAttribute())
            {
                try
                {
                    switch (r.Name)
                    {
                        case "childAction":
                            childAction = r.Value;
                            break;
                        case "dn":
                            dn = r.Value;
                            break;
                        case "lcOwn":
                            lcOwn = r.Value;
                            break;
                        case "modTs":
                            modTs = r.Value;
                            break;
                        case "rn":
                            // Relies on the dn attribute having come earlier in the element;
                            // otherwise dn is still unset and an empty rn is kept as is.
                            rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "status":
                            status = r.Value;
                            break;
                        case "tCl":
                            tCl = r.Value;
                            break;
                        case "tDn":
                            tDn = r.Value;
                            break;
                        default:
                            // Attributes without a case go to xtraProperty under the key
                            // Utils.FirstCharUpper returns; if Add throws, the catch writes the
                            // same value through the indexer instead.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch(Exception)
                {    
                   xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            if (isEmpty) return;
            // For an empty element the method has already returned, so this loop runs only for
            // elements with content. It skips text, whitespace and comments, and stops at the
            // first EndElement, which is this element's own end tag provided each child's
            // LoadFromXml consumes its own subtree as this one does.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                {
                    return;
                }
                if (r.NodeType != XmlNodeType.Element)
                {
                    continue;
                }
                AciBase tChild = ClassFactory.CreateObject(r.Name);
                child.Add(tChild);
                // Again instruct the child to initialize it's children (recursivly) through the LoadFromXML method.
                tChild.LoadFromXml(r, Acihandle);
            }
        }
        public string MakePDn()
        {
			// Returns the constant text None; no field is used.
			return string.Format("None");
        }
	}
}
