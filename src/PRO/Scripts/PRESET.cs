//The water presets, in the order that water_presets checks them.
//custom matches no preset, so that a new state always gets assigned.
public enum PRESET {
	clearBlue,
	clearDark,
	clearWarm,
	deepBlue,
	swimmingPool,
	ice,
	murkyBrown,
	mudBrown,
	mudGrey,
	hotSpringMedicinal,
	hotSpringSulfuric,
	sacredPool,
	toxicSludge,
	lavaPlane1,
	lavaPlane2,
	lavaPlane3,
	deepDark,
	lavaSingle,
	murkyGreen,
	custom
}
