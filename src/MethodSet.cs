namespace Calranex.Aci
{
    /// <summary>
    /// A container for a set of method call objects. It is parsed and written in the same way as
    /// Method, but under the tag "MethodSet".
    /// </summary>
    public class MethodSet : AciBase
    {
        public MethodSet()
        {
        }

        /// <summary>
        /// Only ExternalMethod is accepted here, but LoadFromXml can add any of the listed method
        /// classes.
        /// </summary>
        public void AddChild(ExternalMethod mo)
        {
            this.child.Add(mo);
        }
        
        /// <summary>Serialization method, generating XML output for this MO in generic format.</summary>
        /// <param name="w">XmlWriter to write results.</param>
        /// <param name="option">Control for which attributes are written <see cref="Calranex.Aci.WriteXmlOption" /></param>
        public override void WriteXml(System.Xml.XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "MethodSet", option);
        }

        /// <summary>Serialization method, generating XML output for this MO in generic format.</summary>
        /// <param name="w">XmlWriter to write results.</param>
        /// <param name="localName">Serialization tag to use in place of the default.</param>
        /// <param name="option">Control for which attributes are written <see cref="Calranex.Aci.WriteXmlOption" /></param>
        public override void WriteXml(System.Xml.XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // Only the element and its children are written. MethodSet has no attributes, so the
            // option only matters to the children.
            w.WriteStartElement(localName);
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        /// <summary>Deserialization method, reconstructing this MO from XML input.</summary>
        /// <param name="r">XmlReader to read serialized form.</param>
        /// <param name="Acihandle"><see cref="Calranex.Aci.AciHandle" /> describing this connection.</param>
        public override void LoadFromXml(System.Xml.XmlReader r, AciHandle Acihandle = null)
        {
            // This is read before the attribute loop moves the reader onto an attribute. After
            // that, IsEmptyElement no longer describes the element.
            var empty = r.IsEmptyElement;

            SetHandle(Acihandle);

            // Every attribute is consumed and ignored. The loop still leaves the reader on the
            // last attribute, and the Read below continues from there.
            while (r.MoveToNextAttribute())
            {
                switch (r.Name)
                {
                    default:
                        break;
                }
            }

            // A self-closing element has no children and no end tag, so reading on would consume
            // the sibling nodes that follow.
            if (empty)
                return;

            // After Skip the reader already stands on the next node. Calling Read again would step
            // past that node, and an element that directly follows a skipped one would be lost.
            bool next = false;
            while (next || r.Read())
            {

                // This is the end tag of this element, so parsing stops here. The reader is left
                // on that tag for the caller.
                if (r.NodeType == System.Xml.XmlNodeType.EndElement)
                    break;
                else
                {

                    next = false;

                    if (r.NodeType != System.Xml.XmlNodeType.Element)
                        continue;
                    // Only these tag names become children, each created by ClassFactory from its
                    // name. Any other element is skipped together with its whole subtree.
                    switch (r.Name)
                    {
                        case "aaaNotifyPersistifyCompleted":
                        case "configConfFiltered":
                        case "configConfMo":
                        case "configConfMoGroup":
                        case "configConfMos":
                        case "configDebugGetNextTokens":
                        case "configDebugResolve":
                        case "configEstimateImpact":
                        case "configExport":
                        case "configGenerateExportAuthToken":
                        case "configGenerateImportAuthToken":
                        case "configGetVmmInventory":
                        case "configGetXmlFile":
                        case "configGetXmlFileStr":
                        case "configImport":
                        case "configResolve":
                        case "configResolveDnInclude":
                        case "configResolveServiceParams":
                        case "eventMoChangeEvent":
                        case "externalMethod":
                        case "faultConfMo":
                        case "fsmDebugAction":
                        case "methodVessel":
                        case "opflexCmdReq":
                        case "opflexCmdResp":
                        case "opflexFaeTransition":
                        case "opflexPolicy":
                        case "oshCmdResp":
                        case "poolResolveInScope":
                        case "statsClearInterval":
                            AciBase _child = (AciBase)ClassFactory.CreateObject(r.Name);
                            this.child.Add(_child);
                            // The child's own LoadFromXml reads up to its matching end tag. The
                            // loop then calls Read to move past that tag.
                            _child.LoadFromXml(r, Acihandle);
                            break;

                        default:
                            r.Skip();
                            next = true;
                            break;
                    }
                }
            }
        }
    }
}
