/*
 * Models one L2RtAeCtrlrL2InstPol object as a ManagedObject that is filled from XML and written
 * back to XML. LoadFromXml copies an element's attributes into the private fields and the
 * inherited dn, rn and status, then builds nested children through ClassFactory. WriteXml emits
 * the same values with the children nested inside. The fields have getters only, so their values
 * come from LoadFromXml. MarkDirty sets the dirty mask, and a Dirty-mode write returns early when
 * IsDirty is false.
 */
using System;
using System.Xml;
using Calranex.Aci;

namespace Calranex.Aci
{
    public class L2RtAeCtrlrL2InstPol : ManagedObject
    {
        public L2RtAeCtrlrL2InstPol() {}
        /// <summary>
        /// pMo must not be null: the object records pMo as its parent, and then pMo adds it to its
        /// own collection.
        /// </summary>
        public L2RtAeCtrlrL2InstPol(ManagedObject pMo) 
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        public static string[] AccessPrivilege = { "admin", "fabric-protocol-l2" };

        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new string[] {"0-4294967295"});
        /// <summary>
        /// Timestamps must have the shape yyyy-mm-ddThh:mm:ss, with an optional three-digit
        /// fraction and an optional +hh:mm offset; defaultValue and never are listed beside the
        /// pattern.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] {"0-4294967295"});
        /// <summary>
        /// Status is the one read-write property; the pattern accepts up to three of created,
        /// modified and deleted joined by commas, for example created,modified.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {  }, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "polDefRelnHolder", "unspecified" }, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] {"0-4294967295"});

        /// <summary>
        /// The relative-name argument is plain rtaeCtrlrL2InstPol with no property placeholder, and
        /// this class has no MakeRn that formats a naming value.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("L2RtAeCtrlrL2InstPol", "l2RtAeCtrlrL2InstPol", "rtaeCtrlrL2InstPol", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] { }, new string[] { "admin", "fabric-protocol-l2" }, new AciPropertyMeta[] { DnMeta, LcOwnMeta, ModTsMeta, RnMeta, StatusMeta, TClMeta, TDnMeta });

        /// <summary>
        /// Sets dirtyMask0 to FLD_MASK0, 0xf or binary 1111, so every bit of that mask is set at
        /// once.
        /// </summary>
        public override void MarkDirty()
        {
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

        private const uint FLD_MASK0 = 0xfu;

        public void AddChild(ManagedObject mo) { child.Add(mo); }
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "l2RtAeCtrlrL2InstPol", option);
        }
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // A clean object in Dirty mode writes nothing, children included. In any mode other
            // than All, none of its own attributes are written, so a dirty object yields only its
            // children.
            if (option == WriteXmlOption.Dirty && !IsDirty()) return;
            w.WriteStartElement(localName);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("childAction", childAction);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("dn", dn);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("lcOwn", lcOwn);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("modTs", modTs);
            // An empty rn is rebuilt from dn by deleting everything up to the last slash outside
            // square brackets. Group d counts open brackets, and (?(d)(?!)) rejects a slash while
            // that count is above zero. Example: uni/x/y-[a/b] gives y-[a/b]; a dn with no such
            // slash is written unchanged.
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("status", status);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("tCl", tCl);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("tDn", tDn);
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        // This method is called when the class will be instantiated form DME information and 
        // initializes the class withe the values from the XML.
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // IsEmptyElement is read before MoveToNextAttribute moves onto the attributes, where
            // it would report false and hide that the element has no content.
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
                            // dn feeds this only if the dn attribute came earlier; if rn comes
                            // first, dn is still unset and an empty rn stays empty.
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
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch(Exception)
                {    
                   // A throwing Add lands here, and the value is then stored through the indexer
                   // under the key Utils.FirstCharUpper returns, so the attribute is kept rather
                   // than dropped.
                   xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            if (isEmpty) return;
            // Each child element is created by ClassFactory from its tag name, added before it
            // loads, and given the reader to consume its own subtree, so the loop stops at this
            // element's end tag. Text and other node types are skipped.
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
			// Returns the fixed text None whatever the fields hold; string.Format with no
			// arguments returns its format string.
			return string.Format("None");
        }
	}
}
