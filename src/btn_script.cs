/*
 * Shrinks the object's x and y scale while pressed and restores it on release, always working from
 * the scale recorded in Start and leaving z as it is.
 */
using UnityEngine;
using UnityEngine.UI;

public class btn_script : MonoBehaviour
{
    // 시작 시 크기 받아올 변수 2개
    float this_scale_x;
    float this_scale_y;

    // 커질 수 있다. (true 면 5%, false 면 10% 줄어듬)
    public bool chk_box_scale;

    // Start is called before the first frame update
    void Start()
    {
        this_scale_x = this.transform.localScale.x;
        this_scale_y = this.transform.localScale.y; 
    }

    /// <summary>
    /// Scaling the recorded size, not the current one, keeps repeated presses from shrinking the
    /// button further.
    /// </summary>
    public void mouse_down()
    {
        if(chk_box_scale) // 커질 수 있는 체크가 되어잇다면 (5% 만 줄어듬)
        {
            this.transform.localScale = new Vector3(this_scale_x * 0.95f, this_scale_y * 0.95f, transform.localScale.z);
        }
        else // 10% 줄어든다.
        {
            this.transform.localScale = new Vector3(this_scale_x * 0.9f, this_scale_y * 0.9f, transform.localScale.z);
        }
        
    }
    
    public void mouse_up()
    {
        this.transform.localScale = new Vector3(this_scale_x, this_scale_y, transform.localScale.z);
    }
}
