/*
 * Panel that adds no behaviour of its own to GenericPanel.
 */
using UnityEngine;

public class AboutPanel : GenericPanel {
}
