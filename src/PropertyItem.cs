/*
 * Holds one property row: the unit or power-up it describes, the property, and its display
 * widgets.
 */
using UnityEngine;
using UnityEngine.UI;

public class PropertyItem : GenericItem<PropertyItem> {

	public IUnit unit;
	public PowerUp powerUp;
	public Property property;
	public Text name;
	public Text value;
	public Image background;
	public Image icon;
}
