/*
 * Models the container whose Meta lists FvFailedEpP as its one child class, with the same XML read
 * and write scheme as that class. LoadFromXml fills the fields from attributes, sends unknown or
 * unparsable ones to xtraProperty, and builds nested elements through ClassFactory, which is how
 * contained entries get loaded. Unlike FvFailedEpP, it has no key and no MakeRn; its Meta gives
 * the fixed name failedepp.
 */
using System;
using System.Linq;
using System.ComponentModel;
using System.Xml;
using System.Text.RegularExpressions;

namespace Calranex.Aci
{
    public class FvFailedEpPCont : ManagedObject
    {
        private string childAction;
        private string lcOwn;
        private string modTs;
        private uint timerTick;
        /// <summary>
        /// As in FvFailedEpP, all four low bits form the mask that MarkDirty assigns whole.
        /// </summary>
        private const uint FLD_MASK0 = 0b1111u;

        public FvFailedEpPCont()
            : base()
        {
        }

        public FvFailedEpPCont(ManagedObject pMo)
            : base()
        {
            SetParentManagedObject(pMo);
            // A null pMo fails at the latest here, after SetParentManagedObject has run.
            pMo.AddManagedObject(this);
        }

        public override void MarkDirty()
        {
            // Plain assignment, so bits outside the mask are cleared rather than kept.
            dirtyMask0 = FLD_MASK0;
        }

        protected internal string ChildAction
        {
            get
            {
                return childAction;
            }
        }

        public string LcOwn
        {
            get
            {
                return lcOwn;
            }
        }

        public string ModTs
        {
            get
            {
                return modTs;
            }
        }

        public uint TimerTick
        {
            get
            {
                // Read-only here; timerTick is set only from a timerTick attribute in LoadFromXml.
                return timerTick;
            }
        }

        // Add Child MO
        public void AddChild(ManagedObject mo)
        {
            // This does not set mo's parent, so an entry added this way is not linked back the way
            // the pMo constructors link.
            base.child.Add(mo);
        }

        #region Managed Object Interfaces

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "fvFailedEpPCont", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // Under Dirty, a dirty container writes a bare element and its children, since every
            // attribute line requires All; a clean one writes nothing at all.
            if (option == WriteXmlOption.Dirty &&
                !IsDirty()) { return; }
            w.WriteStartElement(localName);
            if (option == WriteXmlOption.All) { w.WriteAttributeString("childAction", this.childAction); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("dn", this.dn); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("lcOwn", this.lcOwn); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("modTs", this.modTs); }
            // Takes rn from dn when rn is empty, dropping all up to the last '/' at bracket depth
            // zero, so "uni/epp/failedepp" gives "failedepp".
            if (option == WriteXmlOption.All) { w.WriteAttributeString("rn", String.IsNullOrEmpty(this.rn) && !String.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("status", this.status); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("timerTick", XmlConvert.ToString(this.timerTick)); }
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Read before the attribute loop, because IsEmptyElement is false on attribute nodes.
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
                            // The result is correct only if dn appeared earlier among the
                            // attributes; otherwise this.dn is empty and rn keeps the given value.
                            rn = String.IsNullOrEmpty(r.Value) && !String.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "status":
                            status = r.Value;
                            break;
                        case "timerTick":
                            // A non-number, or a value beyond the range of uint, throws here, and
                            // the raw text is kept under "TimerTick" while timerTick is unchanged.
                            timerTick = XmlConvert.ToUInt32(r.Value);
                            break;
                        default:
                            // Unknown attribute names are stored with their first letter raised.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch
				{
					// Catches parse errors and any throw from Add, then stores the raw value
					// through the indexer instead.
					xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
				}
            }
            if (isEmpty) { return; }
            while (r.Read())
            {
                // Ends the load at the first EndElement, so nested elements must each consume
                // their own subtree.
                if (r.NodeType == XmlNodeType.EndElement) { return; }
                if (r.NodeType != XmlNodeType.Element) { continue; }
                // Contained entries are created here by element name, added before loading, then
                // filled from the same reader.
                AciBase m = ClassFactory.CreateObject(r.Name);
                child.Add(m);
                m.LoadFromXml(r, Acihandle);
            }
        }

        public string MakePDn()
        {
            // Joined by '/' with the Meta name "failedepp", this gives the parent dn that
            // FvFailedEpP.MakePDn returns.
            return String.Format("uni/epp");
        }

        public static string[] AccessPrivilege = new string[]{"admin"};
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[]{}, new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{"defaultValue", "never"}, new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[]{}, new string[]{"0-4294967295"});

        /// <summary>
        /// Status is the only ReadWrite property in this class; comma-joined values like
        /// "created,deleted" fit its pattern.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[]{}, new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta TimerTickMeta = new AciPropertyMeta("TimerTick", "timerTick", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        /// <summary>
        /// The rn "failedepp" has no key part, so there is a single instance name; FvFailedEpP is
        /// the one class in its child list, and the property metas follow WriteXml's order, leaving
        /// out childAction.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("FvFailedEpPCont", "fvFailedEpPCont", "failedepp", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[]{"FvFailedEpP"}, new string[]{"admin"}, new AciPropertyMeta[]{FvFailedEpPCont.DnMeta, FvFailedEpPCont.LcOwnMeta, FvFailedEpPCont.ModTsMeta, FvFailedEpPCont.RnMeta, FvFailedEpPCont.StatusMeta, FvFailedEpPCont.TimerTickMeta});
        #endregion
    }
}
