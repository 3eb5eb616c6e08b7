/*
 * Shrinks the object to 85% scale while a pointer holds it down and restores full scale on
 * release, applying the scale every frame.
 */
using UnityEngine;
using UnityEngine.EventSystems;

public class ButtonEffect: MonoBehaviour, IPointerDownHandler, IPointerUpHandler
{
	bool pressing = false;

	public void OnPointerDown(PointerEventData eventData)
	{
		pressing = true;
	}

	public void OnPointerUp(PointerEventData eventData)
	{
		pressing = false;
	}

	// Update is called once per frame
	void Update()
	{
		if(pressing){
			transform.localScale = new Vector3(0.85f,0.85f,0.85f);
			
		}else{
			transform.localScale = new Vector3(1,1,1);
		}
	}
}
