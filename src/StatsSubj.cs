/*
 * Holds the attributes of a managed object named by a target dn, tDn, and moves them between XML
 * and memory. LoadFromXml fills fields from attributes, stores unknown ones in xtraProperty and
 * recursively loads child elements created by ClassFactory; WriteXml writes them back out. tDn can
 * be set at construction and is the only Naming property. MakeRn wraps it in square brackets, and
 * the rn regex relies on that bracket form to skip slashes inside the target dn.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Xml;
using System.Text.RegularExpressions;
using System.Linq.Expressions;

namespace Calranex.Aci
{
    public class StatsSubj : ManagedObject
    {

        public StatsSubj()
        {
        }

        public StatsSubj(ManagedObject pMo)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// tDn is assigned only after the object has been registered with its parent; MakeRn
        /// depends on it.
        /// </summary>
        public StatsSubj(ManagedObject pMo, string tDn)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
            this.tDn = tDn;
        }

        /// <summary>
        /// Replaces the mask with FLD_MASK0, bits 0 through 3 (value 15).
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }

        private string childAction;
        private string lcOwn;
        private string modTs;
        private string monPolDn;
        private string tDn;
        private const uint FLD_MASK0 = (uint)1U << 0 | (uint)1U << 1 | (uint)1U << 2 | (uint)1U << 3;
        public static string[] AccessPrivilege = new string[] { "admin" };

        protected internal string ChildAction
        {
            get { return childAction;}
        }

        public string LcOwn
        {
            get { return lcOwn;}
        }

        public string ModTs
        {
            get { return modTs;}
        }

        public string MonPolDn
        {
            get { return monPolDn;}
        }

        public string TDn
        {
            get { return tDn;}
        }

        public void AddChild(ManagedObject mo)
        {
            child.Add(mo);
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option=WriteXmlOption.All)
        {
            WriteXml(w, "statsSubj", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option=WriteXmlOption.All)
        {
            // With the Dirty option, an object that is not dirty writes neither its element nor
            // its children.
            if (option == WriteXmlOption.Dirty && !IsDirty()) { return; }
            w.WriteStartElement(localName);
            // Every attribute requires the All option, so a Dirty write emits only the element and
            // its children.
            if (option == WriteXmlOption.All) { w.WriteAttributeString("childAction", childAction); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("dn", dn); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("lcOwn", lcOwn); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("modTs", modTs); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("monPolDn", monPolDn); }
            // An empty rn is derived from dn by removing everything up to the last slash outside
            // brackets. For dn "p/subj-[a/b]" the result is "subj-[a/b]": the slash between a and
            // b is kept because the group d still counts an open bracket there.
            if (option == WriteXmlOption.All) { w.WriteAttributeString("rn", String.IsNullOrEmpty(rn) && !String.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("status", status); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("tDn", tDn); }
            childWriteXml(w, option);
            w.WriteEndElement();
        }


        public override void LoadFromXml(XmlReader r, AciHandle Acihandle=null)
        {
            // Read before the attribute loop, because on an attribute node the reader no longer
            // reports the element as empty.
            Boolean fromStart = r.IsEmptyElement;
            SetHandle(Acihandle);
            while(r.MoveToNextAttribute())
            {
                try
                {
                    switch(r.Name)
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
                        case "monPolDn":
                            monPolDn = r.Value;
                            break;
                        // Derives rn from dn only if dn was read earlier in the same element;
                        // otherwise the empty value stays.
                        case "rn":
                            rn = String.IsNullOrEmpty(r.Value) && !String.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "status":
                            status = r.Value;
                            break;
                        case "tDn":
                            tDn = r.Value;
                            break;
                        default:
                            // Unknown attributes go to xtraProperty under the name as returned by
                            // Utils.FirstCharUpper.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch
                {
                    // If anything in the switch throws, the attribute is stored through the
                    // indexer instead.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // An empty element has no end tag, so returning here keeps sibling nodes from being
            // read as children.
            if (fromStart) { return; }
            while(r.Read())
            {
                // Children read through their own end tags, so the first end element at this level
                // closes this element.
                if (r.NodeType == XmlNodeType.EndElement) { return; }
                if (r.NodeType != XmlNodeType.Element) { continue; }
                // The element name selects the child type, and the child joins the list before
                // loading its contents.
                AciBase ch = ClassFactory.CreateObject(r.Name);
                child.Add(ch);
                ch.LoadFromXml(r, Acihandle);
            }
        }

        /// <summary>
        /// With tDn "a/b" this gives "subj-[a/b]". The brackets let a dn-valued name carry slashes
        /// without the rn regex splitting on them, and a null tDn gives "subj-[]".
        /// </summary>
        public override string MakeRn()
        {
            return string.Format("subj-[{0}]",tDn);
        }

        /// <summary>
        /// Returns the fixed text "monpoldefcont".
        /// </summary>
        public string MakePDn()
        {
            return string.Format("monpoldefcont");
        }

        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// TDn is the Naming property that MakeRn puts inside the brackets.
        /// </summary>
        public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// Binds the "statsSubj" element name used by WriteXml to the template "subj-{[TDn]}" that
        /// MakeRn follows. It lists seven property metas; childAction is serialized but has no
        /// entry here.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("StatsSubj", "statsSubj", "subj-{[TDn]}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] { "StatsRtMonPolDefRef" }, new string[] { "admin" }, new AciPropertyMeta[] { DnMeta, LcOwnMeta, ModTsMeta, MonPolDnMeta, RnMeta, StatusMeta, TDnMeta });

    }

}
