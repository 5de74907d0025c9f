/*
 * Holds one read-only relation record from the managed-object tree as plain strings and converts
 * it to and from XML. LoadFromXml fills the fields from an element's attributes and keeps
 * unrecognized names in xtraProperty. It then builds a child through ClassFactory for each nested
 * element and loads it recursively. WriteXml runs the other way, writing the attributes and then
 * the children inside the same element. Both directions share one rule: an empty rn is cut from
 * the end of a known dn.
 */
using System.Collections.Generic;
using System.Linq;
using System;
using System.Runtime.CompilerServices;
using Microsoft.CSharp.RuntimeBinder;
using System.Text.RegularExpressions;
using System.Xml;

namespace Calranex.Aci {
    ///  <summary>
    ///  Class for L1RtIoPPhysConf
    ///  A target relation to a concrete physical interface that represents a configured physical interface that is managed on the interface-only switch to which it is connected.
    ///  </summary>
    public class L1RtIoPPhysConf: ManagedObject{
        /// <summary>
        /// Assigned only by LoadFromXml, since the class has no setters; each stays null until its
        /// attribute is read.
        /// </summary>
        private string childAction;
        private string lcOwn;
        private string modTs;
        private string parentSKey;
        private string tCl;
        private string tDn;

        private const uint FLD_MASK0 = 0xfu;
        /// <summary>
        /// Maps each known attribute name to its position in the action list inside LoadFromXml, so
        /// the numbers must follow that list's order. Names missing here fall to position 9, the
        /// last action. Lookups are case-sensitive, so tdn would not match tDn.
        /// </summary>
        private static Dictionary<string, int> propertyIndex = new Dictionary<string, int>{                { "childAction", 0 }, { "dn", 1 }, { "lcOwn", 2 }, { "modTs", 3 }, { "parentSKey", 4 }, { "rn", 5 }, { "status", 6 }, { "tCl", 7 }, { "tDn", 8 } };

        public L1RtIoPPhysConf() {
        }

        /// <summary>
        /// Sets this object's parent first and then registers it with that parent, so both sides of
        /// the link exist after construction; a null pMo throws at the AddManagedObject call.
        /// </summary>
        public L1RtIoPPhysConf(ManagedObject pMo) {
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Assigns FLD_MASK0, the four low bits, outright rather than combining it with bits
        /// already set.
        /// </summary>
        public override void MarkDirty() {
            this.dirtyMask0 = FLD_MASK0;
        }

        protected internal string ChildAction { get { return childAction; } }
        public string LcOwn { get { return lcOwn; } }
        public string ModTs { get { return modTs; } }
        public string ParentSKey { get { return parentSKey; } }
        public string TCl { get { return tCl; } }
        public string TDn { get { return tDn; } }
        public void AddChild(ManagedObject mo) { child.Add(mo); }
        public static string[] AccessPrivilege = new string[]{"access-connectivity-l1","admin",};
		public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue","implicit","local","policy","replica","resolveOnBehalf",  }, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue","never",  }, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta ParentSKeyMeta = new AciPropertyMeta("ParentSKey", "parentSKey", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] {"0-4294967295"});
		/// <summary>
		/// Only Status is ReadWrite; its pattern takes up to three of created, modified and deleted
		/// joined by commas, such as created,modified, and it also matches an empty value.
		/// </summary>
		public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {  }, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue","eqptExtChFP","eqptExtChHP","eqptFabP","eqptIoP","eqptLeafP","unspecified",  }, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] {"0-4294967295"});

        public static readonly AciMoMeta Meta = new AciMoMeta("L1RtIoPPhysConf", "l1RtIoPPhysConf", "rtioPPhysConf", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {  }, new string[] {"access-connectivity-l1","admin", }, new AciPropertyMeta[] { DnMeta, LcOwnMeta, ModTsMeta, ParentSKeyMeta, RnMeta, StatusMeta, TClMeta, TDnMeta } );
        #region Write XML

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "l1RtIoPPhysConf", option);
        }

        ///  <summary>
        ///  Internal methods to write given Mo XML to the XmlWriter.
        ///  </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            // Under Dirty an unchanged object writes nothing, not even its children; under All the
            // dirty state is ignored.
            if (option == WriteXmlOption.Dirty && !IsDirty()) return;

            w.WriteStartElement(localName);
            // Attributes are written only for All, so any other option that passes the dirty check
            // emits a bare element around the children.
            if (option == WriteXmlOption.All) w.WriteAttributeString("childAction", this.childAction); // Not for Get method call
            if (option == WriteXmlOption.All) w.WriteAttributeString("dn", this.dn); // Not for Get method call
            if (option == WriteXmlOption.All) w.WriteAttributeString("lcOwn", this.lcOwn); // Not for Get method call
            if (option == WriteXmlOption.All) w.WriteAttributeString("modTs", this.modTs); // Not for Get method call
            if (option == WriteXmlOption.All) w.WriteAttributeString("parentSKey", this.parentSKey); // Not for Get method call
            // An empty rn with a known dn is rebuilt: the regex removes the longest prefix ending
            // in a slash outside square brackets, so dn a/b/c-[x/y] yields c-[x/y], with the
            // bracketed slash kept.
            if (option == WriteXmlOption.All) w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && ! string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);// Not for Get method call
            if (option == WriteXmlOption.All) w.WriteAttributeString("status", this.status); // Not for Get method call
            if (option == WriteXmlOption.All) w.WriteAttributeString("tCl", this.tCl); // Not for Get method call
            if (option == WriteXmlOption.All) w.WriteAttributeString("tDn", this.tDn); // Not for Get method call

            childWriteXml(w, option);

            w.WriteEndElement();
        }

        #endregion
        #region Read XML

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle=null) {
            // Read before moving onto the attributes, because IsEmptyElement reports false while
            // the reader sits on an attribute.
            bool isSelfClosing = r.IsEmptyElement;

            this.SetHandle(Acihandle);

            // Each attribute runs the action at its propertyIndex position. The rn action can
            // derive rn only from a dn already read, so an empty rn placed before dn stays empty.
            // An unknown name runs the last action, which adds the value under the name with its
            // first letter uppercased; if that Add throws, the catch stores it through the
            // indexer.
            while (r.MoveToNextAttribute()) {
                // If a setter throws, the attribute goes to xtraProperty instead.
                try{
                (new List<Action>{
                    () => { childAction  = r.Value; },
                    () => { dn  = r.Value; },
                    () => { lcOwn  = r.Value; },
                    () => { modTs  = r.Value; },
                    () => { parentSKey  = r.Value; },
                    () => { rn  = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value; },
                    () => { status  = r.Value; },
                    () => { tCl  = r.Value; },
                    () => { tDn  = r.Value; },
                    () => { xtraProperty.Add( Utils.FirstCharUpper(r.Name), r.Value); return;}}[propertyIndex.ContainsKey(r.Name)?propertyIndex[r.Name]:9])();
                 }catch{  xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;}
            }
            if (isSelfClosing) return;
            // Non-element nodes such as text or whitespace are skipped. The loop relies on each
            // child's LoadFromXml stopping at the child's own end tag, so the next end tag seen
            // here closes this element.
            while (r.Read()) {
                // End of the element. Stop processing.
                if (r.NodeType == XmlNodeType.EndElement )
                    return;
                // If it is not XML element, skip.
                if ( r.NodeType != XmlNodeType.Element )
                    continue;

                {
                AciBase _ma = ClassFactory.CreateObject(r.Name);
                child.Add(_ma);
                _ma.LoadFromXml(r, Acihandle);
                continue;
                }

            }       //while
        }

        #endregion
        /// <summary>
        /// Always returns the fixed text None; with no arguments string.Format leaves the text as
        /// written.
        /// </summary>
        public string MakePDn() {
            return string.Format("None");
        }

    }     //End of L1RtIoPPhysConf Class

}       //End of namespace
