/*
 * Models an L2RtDomIfConn object named by its target dn, with MakeRn producing
 * rtfvDomIfConn-[tDn]. LoadFromXml copies attributes into the read-only fields and the inherited
 * dn, rn and status, then creates nested children through ClassFactory; WriteXml writes the same
 * values and children back out. Unlike the string fields, parentSKey is converted to and from an
 * unsigned integer, so it is the one attribute whose conversion can throw. A failed conversion
 * leaves parentSKey unchanged and moves the raw text into xtraProperty.
 */
using System;
using System.Xml;
using Calranex.Aci;

namespace Calranex.Aci
{
    public class L2RtDomIfConn : ManagedObject
    {
        public L2RtDomIfConn() {}
        public L2RtDomIfConn(ManagedObject pMo) 
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        /// <summary>
        /// Links parent and child like the one-argument constructor, then stores tDn, the value
        /// MakeRn formats into the relative name.
        /// </summary>
        public L2RtDomIfConn(ManagedObject pMo, string tDn) 
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
            this.tDn = tDn;
        }

        public static string[] AccessPrivilege = { "" };

        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] {"0-4294967295"});
        /// <summary>
        /// ParentSKey is the only UInt32 property, with a stated range of 1-4096; LoadFromXml
        /// converts without comparing against it, so 5000 is stored as read.
        /// </summary>
        public static readonly AciPropertyMeta ParentSKeyMeta = new AciPropertyMeta("ParentSKey", "parentSKey", typeof(System.UInt32), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"1-4096"});
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {  }, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "fvIfConn", "unspecified" }, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 0, 256, null, new string[] {  }, new string[] {"0-4294967295"});

        /// <summary>
        /// Lists eight property metas, ParentSKeyMeta among them, and the rtfvDomIfConn-{[TDn]}
        /// pattern that MakeRn fills in.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("L2RtDomIfConn", "l2RtDomIfConn", "rtfvDomIfConn-{[TDn]}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] { }, new string[] { "" }, new AciPropertyMeta[] { DnMeta, LcOwnMeta, ModTsMeta, ParentSKeyMeta, RnMeta, StatusMeta, TClMeta, TDnMeta });
        public override string MakeRn()
        {
            // Example: tDn uni/a/b gives rtfvDomIfConn-[uni/a/b]; the brackets let the rn regex in
            // WriteXml and LoadFromXml treat the inner slashes as part of one name.
            return string.Format("rtfvDomIfConn-[{0}]", tDn);
        }

        public override void MarkDirty()
        {
            // Sets dirtyMask0 to the full 0xf mask in one step.
            dirtyMask0 = FLD_MASK0;
        }

        private string childAction;
        protected internal string ChildAction { get { return childAction; } }
        private string lcOwn;
        public string LcOwn { get { return lcOwn; } }
        private string modTs;
        public string ModTs { get { return modTs; } }
        /// <summary>
        /// Stays 0 when no parentSKey attribute was read or its text failed to convert; a loaded 0
        /// cannot be told apart from these cases.
        /// </summary>
        private uint parentSKey;
        public uint ParentSKey { get { return parentSKey; } }
        private string tCl;
        public string TCl { get { return tCl; } }
        private string tDn;
        public string TDn { get { return tDn; } }

        private const uint FLD_MASK0 = 0xfu;

        public void AddChild(ManagedObject mo) { child.Add(mo); }
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "l2RtDomIfConn", option);
        }
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // In Dirty mode a clean object returns before childWriteXml, so none of its children
            // are written either.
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
            // XmlConvert.ToString writes invariant decimal text, so 42 becomes 42 with no group
            // separators; the attribute is written even if parentSKey was never loaded, as 0.
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("parentSKey", System.Xml.XmlConvert.ToString((parentSKey)));
            // An empty rn is cut from dn up to its last slash outside square brackets, tracked by
            // balancing group d: uni/a/rtfvDomIfConn-[uni/b/c] gives rtfvDomIfConn-[uni/b/c].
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
            // Read before moving to the attributes, since on an attribute node IsEmptyElement is
            // false.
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
                        case "parentSKey":
                            // XmlConvert.ToUInt32 throws for text such as -1, abc or 4294967296,
                            // which exceeds UInt32.MaxValue. The catch then stores the raw text in
                            // xtraProperty, and parentSKey keeps its earlier value.
                            parentSKey = System.Xml.XmlConvert.ToUInt32(r.Value);
                            break;
                        case "rn":
                            // Uses dn only if the dn attribute was read earlier; if rn arrives
                            // first, an empty rn stays empty.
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
                   // Reached by a failed parentSKey conversion or a throwing Add; assigning
                   // through the indexer keeps the value under the key Utils.FirstCharUpper
                   // returns.
                   xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            if (isEmpty) return;
            // Only elements with content reach this loop. Each child element becomes a
            // ClassFactory object, joins child before loading, and reads its own subtree, so the
            // first EndElement seen here closes this element.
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
			// Always returns the text None.
			return string.Format("None");
        }
	}
}
