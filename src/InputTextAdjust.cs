/*
 * Pins the scroll bar to its end while it is visible, and to its start otherwise, rechecking
 * whenever its alpha or the input changes.
 */
using UnityEngine;

public class InputTextAdjust : MonoBehaviour {
	[SerializeField] private UIScrollBar m_ScrollBar;

	void Awake() {
		m_ScrollBar.onAlphaChange = (scrollbar) => {
			AdjustPanelPosition();
		};
	}

	void OnInputChanged(UIInput input){
		AdjustPanelPosition();
	}

	void AdjustPanelPosition(){
		// Any alpha above zero counts as visible.
		if (m_ScrollBar.alpha > 0) {
			m_ScrollBar.scrollValue = 1;
		}else{
			m_ScrollBar.scrollValue = 0;
		}
	}
}
