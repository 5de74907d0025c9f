/*
 * Represents one read-only relation record, including a tSKey value, as strings, and converts it
 * between XML and an object tree. LoadFromXml maps attributes to fields, sends unknown names to
 * xtraProperty, then creates children through ClassFactory for nested elements and loads each
 * recursively with the same handle. WriteXml writes the attributes followed by the children in one
 * element. When rn is empty and dn is known, rn is taken from the tail of dn on both paths.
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
    ///  Class for L1RtMbrIfs
    ///  A target relation to the concrete physical interface that is a member of the port channel.
    ///  </summary>
    public class L1RtMbrIfs: ManagedObject{
        /// <summary>
        /// Only LoadFromXml assigns these, as no setters exist; unread attributes leave them null.
        /// </summary>
        private string childAction;
        private string lcOwn;
        private string modTs;
        private string parentSKey;
        private string tCl;
        private string tDn;
        private string tSKey;

        /// <summary>
        /// MarkDirty copies this four-low-bit value into dirtyMask0 as is.
        /// </summary>
        private const uint FLD_MASK0 = 0xfu;
        /// <summary>
        /// Ten known names map to positions 0 to 9 of the LoadFromXml action list, tSKey taking 9;
        /// any other name selects 10, the xtraProperty action. Matching is case-sensitive, and the
        /// numbers must follow the list order.
        /// </summary>
        private static Dictionary<string, int> propertyIndex = new Dictionary<string, int>{                { "childAction", 0 }, { "dn", 1 }, { "lcOwn", 2 }, { "modTs", 3 }, { "parentSKey", 4 }, { "rn", 5 }, { "status", 6 }, { "tCl", 7 }, { "tDn", 8 }, { "tSKey", 9 } };

        public L1RtMbrIfs() {
        }

        /// <summary>
        /// The parent is recorded before the parent registers this object; a null pMo throws at
        /// AddManagedObject.
        /// </summary>
        public L1RtMbrIfs(ManagedObject pMo) {
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Overwrites dirtyMask0 rather than adding bits to it.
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
        public string TSKey { get { return tSKey; } }
        public void AddChild(ManagedObject mo) { child.Add(mo); }
        public static string[] AccessPrivilege = new string[]{"access-connectivity-l1","admin",};
		/// <summary>
		/// Meta lists these descriptors in this order; childAction has no descriptor although it is
		/// read and written as XML.
		/// </summary>
		public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue","implicit","local","policy","replica","resolveOnBehalf",  }, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue","never",  }, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta ParentSKeyMeta = new AciPropertyMeta("ParentSKey", "parentSKey", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] {"0-4294967295"});
		/// <summary>
		/// Status alone is ReadWrite; up to three of created, modified and deleted separated by
		/// commas match, for example created,deleted, as does an empty value.
		/// </summary>
		public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {  }, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue","pcAggrIf","unspecified",  }, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta TSKeyMeta = new AciPropertyMeta("TSKey", "tSKey", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] {"0-4294967295"});

        public static readonly AciMoMeta Meta = new AciMoMeta("L1RtMbrIfs", "l1RtMbrIfs", "rtmbrIfs", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {  }, new string[] {"access-connectivity-l1","admin", }, new AciPropertyMeta[] { DnMeta, LcOwnMeta, ModTsMeta, ParentSKeyMeta, RnMeta, StatusMeta, TClMeta, TDnMeta, TSKeyMeta } );
        #region Write XML

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "l1RtMbrIfs", option);
        }

        ///  <summary>
        ///  Internal methods to write given Mo XML to the XmlWriter.
        ///  </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            // With Dirty, an unchanged object and its children produce no output.
            if (option == WriteXmlOption.Dirty && !IsDirty()) return;

            w.WriteStartElement(localName);
            // Every attribute is guarded by All, so other options that pass the dirty check write
            // the element and children with no attributes.
            if (option == WriteXmlOption.All) w.WriteAttributeString("childAction", this.childAction); // Not for Get method call
            if (option == WriteXmlOption.All) w.WriteAttributeString("dn", this.dn); // Not for Get method call
            if (option == WriteXmlOption.All) w.WriteAttributeString("lcOwn", this.lcOwn); // Not for Get method call
            if (option == WriteXmlOption.All) w.WriteAttributeString("modTs", this.modTs); // Not for Get method call
            if (option == WriteXmlOption.All) w.WriteAttributeString("parentSKey", this.parentSKey); // Not for Get method call
            // A dn with no slash outside brackets, such as a-[b/c], leaves the regex without a
            // match, so the whole dn becomes rn; otherwise the tail after the last such slash is
            // used, so x/y gives y.
            if (option == WriteXmlOption.All) w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && ! string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);// Not for Get method call
            if (option == WriteXmlOption.All) w.WriteAttributeString("status", this.status); // Not for Get method call
            if (option == WriteXmlOption.All) w.WriteAttributeString("tCl", this.tCl); // Not for Get method call
            if (option == WriteXmlOption.All) w.WriteAttributeString("tDn", this.tDn); // Not for Get method call
            if (option == WriteXmlOption.All) w.WriteAttributeString("tSKey", this.tSKey); // Not for Get method call

            childWriteXml(w, option);

            w.WriteEndElement();
        }

        #endregion
        #region Read XML

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle=null) {
            // Captured while still on the element node, since IsEmptyElement is false once the
            // reader moves to an attribute.
            bool isSelfClosing = r.IsEmptyElement;

            this.SetHandle(Acihandle);

            // Each attribute runs the action at its propertyIndex position. Because the rn action
            // reads dn, an empty rn before dn in the element is kept empty rather than derived.
            while (r.MoveToNextAttribute()) {
                // An exception from any action lands the attribute in xtraProperty through the
                // indexer, which also covers an unknown name whose Add throws.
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
                    () => { tSKey  = r.Value; },
                    () => { xtraProperty.Add( Utils.FirstCharUpper(r.Name), r.Value); return;}}[propertyIndex.ContainsKey(r.Name)?propertyIndex[r.Name]:10])();
                 }catch{  xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;}
            }
            // Stopping here keeps the reader from consuming the parent's following nodes.
            if (isSelfClosing) return;
            // Text and other non-element nodes are skipped; each nested element's LoadFromXml is
            // expected to stop on its own end tag, so the next end tag here belongs to this
            // element.
            while (r.Read()) {
                // End of the element. Stop processing.
                if (r.NodeType == XmlNodeType.EndElement )
                    return;
                // If it is not XML element, skip.
                if ( r.NodeType != XmlNodeType.Element )
                    continue;

                {
                // The concrete class comes from the element name, and the child is listed before
                // it loads.
                AciBase _ma = ClassFactory.CreateObject(r.Name);
                child.Add(_ma);
                _ma.LoadFromXml(r, Acihandle);
                continue;
                }

            }       //while
        }

        #endregion
        /// <summary>
        /// Returns the fixed text None in every case.
        /// </summary>
        public string MakePDn() {
            return string.Format("None");
        }

    }     //End of L1RtMbrIfs Class

}       //End of namespace
