/*
 * Describes one managed object exchanged as XML, whose relative name wraps its target DN in
 * brackets after a fixed prefix. Reading walks the element's attributes into the string fields and
 * stores unrecognized ones in xtraProperty. It then creates each nested element through
 * ClassFactory and loads it recursively. Writing reverses this, emitting attributes and delegating
 * children to childWriteXml. Only the tDn constructor and LoadFromXml assign the private fields,
 * since the properties expose getters alone.
 */
namespace Calranex.Aci
{
    using System;
    using System.Collections.Generic;
    using System.Runtime.CompilerServices;
    using Microsoft.CSharp.RuntimeBinder;
    using System.Xml;

    public class FvRtToEpIpForEpgToEp: ManagedObject
    {

        private string childAction;
        private string lcOwn;
        private string modTs;
        private string tCl;
        private string tDn;

        /// <summary>
        /// Four low bits, copied whole into dirtyMask0 by MarkDirty.
        /// </summary>
        private const uint FLD_MASK0 = 0xfu;
        private static Dictionary<string, int> propertyIndexes;
        

        public FvRtToEpIpForEpgToEp() { }

        /// <summary>
        /// Sets this object's parent and has pMo add it as a child. pMo must not be null, because
        /// AddManagedObject is called on it directly.
        /// </summary>
        public FvRtToEpIpForEpgToEp(ManagedObject pMo)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// The tDn set here is the naming value that MakeRn embeds.
        /// </summary>
        public FvRtToEpIpForEpgToEp(ManagedObject pMo, string tDn)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
            this.tDn = tDn;
        }

        /// <summary>
        /// A plain assignment, so earlier bits outside FLD_MASK0 do not survive.
        /// </summary>
        public override void MarkDirty()
        {
            this.dirtyMask0 = FLD_MASK0;
        }

        protected internal string ChildAction
        {
            get
            {
                return this.childAction;
            }
        }

        public string LcOwn
        {
            get
            {
                return this.lcOwn;
            }
        }

        public string ModTs
        {
            get
            {
                return this.modTs;
            }
        }

        public string TCl
        {
            get
            {
                return this.tCl;
            }
        }

        public string TDn
        {
            get
            {
                return this.tDn;
            }
        }
        
        /// <summary>
        /// Adds to the inherited child list shared with LoadFromXml, without touching mo's parent
        /// link.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            base.child.Add((AciBase)mo);
        }

        public override void WriteXml(XmlWriter w,  WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "fvRtToEpIpForEpgToEp", option);
        }

        /// <summary>
        /// Dirty on a clean object emits nothing. Dirty on a dirty object emits an attribute-free
        /// element plus its children, because every attribute is written only under All.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            if ((option == WriteXmlOption.Dirty) && (!IsDirty()))
            {
                return;
            }
            w.WriteStartElement(localName);
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("childAction", this.childAction);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("dn", this.dn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("lcOwn", this.lcOwn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("modTs", this.modTs);
            }
            if (option == WriteXmlOption.All)
            {
                // An unset rn falls back to the part of dn after the last slash outside brackets.
                // For example, dn "uni/tn-a/rtdbgacToEpIpForEpgToEp-[uni/tn-b/epg-c]" gives
                // "rtdbgacToEpIpForEpgToEp-[uni/tn-b/epg-c]". If no such slash exists, dn is
                // written whole.
                w.WriteAttributeString("rn", ((string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn)) ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("status", this.status);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("tCl", this.tCl);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("tDn", this.tDn);
            }
            childWriteXml(w,option);
            w.WriteEndElement();
        }

        /// <summary>
        /// r must start on this object's element. When the element has content, r ends on its end
        /// tag.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            
            // Taken before the attribute loop, because IsEmptyElement is false once r is on an
            // attribute.
            bool isEmptyElement = r.IsEmptyElement;
            SetHandle(Acihandle);
            while (r.MoveToNextAttribute())
            {
                try
                {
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

                        // The fallback reads dn, so it works only when the dn attribute precedes
                        // rn. An empty rn read before dn keeps its empty value.
                        case "rn":
                            this.rn = (string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn))
                                      ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "")
                                      : r.Value;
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

                        default:
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch (Exception)
                {
                    // Any exception above, from a known case as well, ends here. The value is
                    // assigned through the indexer, so the attribute is kept in xtraProperty even
                    // if it had a known name.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // Self-closing elements carry nothing more to read.
            if (isEmptyElement)
            {
                return;
            }
            while(r.Read())
            {
                // Assumes each child load stops on its own end tag, so an EndElement here belongs
                // to this element.
                if (r.NodeType == XmlNodeType.EndElement)
                {
                    return;
                }
                // Whitespace, text and comments between children are ignored.
                if (r.NodeType != XmlNodeType.Element)
                {
                    continue;
                }
                // ClassFactory maps the element name to a class. The new child is listed before it
                // loads and shares this object's handle.
                AciBase retchild = ClassFactory.CreateObject(r.Name);
                base.child.Add(retchild);
                retchild.LoadFromXml(r, Acihandle);
            
            }
        }

        /// <summary>
        /// tDn "uni/tn-a/epg-b" yields "rtdbgacToEpIpForEpgToEp-[uni/tn-a/epg-b]"; a null tDn
        /// yields empty brackets.
        /// </summary>
        public override string MakeRn()
        {
            return string.Format("rtdbgacToEpIpForEpgToEp-[{0}]", tDn);
        }

        /// <summary>
        /// Constant "None", independent of any field.
        /// </summary>
        public string MakePDn()
        {
            return string.Format("None");
        }

        // Constants
        public static string[] AccessPrivilege = {"admin", "tenant-epg", "tenant-network-profile"};


        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] {"0-4294967295"});
        /// <summary>
        /// Status alone is ReadWrite. Its pattern admits comma lists of up to three of created,
        /// modified and deleted, such as "modified,deleted".
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] { }, new string[] {"0-4294967295"});
        /// <summary>
        /// TCl allows dbgacEpgToEp, defaultValue and unspecified.
        /// </summary>
        public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"dbgacEpgToEp", "defaultValue", "unspecified"}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 0, 256, null, new string[] { }, new string[] {"0-4294967295"});
        /// <summary>
        /// Declared after its property entries and AccessPrivilege because static initializers run
        /// top to bottom; placed above them, it would capture nulls. The rn pattern here is the one
        /// MakeRn builds, and childAction is absent from the list.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("FvRtToEpIpForEpgToEp", "fvRtToEpIpForEpgToEp", "rtdbgacToEpIpForEpgToEp-{[TDn]}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] { }, AccessPrivilege, new AciPropertyMeta[] { DnMeta, LcOwnMeta, ModTsMeta, RnMeta, StatusMeta, TClMeta, TDnMeta });

    }
}
