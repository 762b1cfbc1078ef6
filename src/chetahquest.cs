/*
 * A collider tagged Lion entering this trigger hides the normal canvas and shrinks the cheetah's
 * CharacterController radius to 0.19. It also starts a two-second countdown in Update, after which
 * truck is replaced by truck2, shooting by aftershooting, and the rcc canvas appears.
 */
using UnityEngine;

public class chetahquest : MonoBehaviour {
    public GameObject chetah;
    public GameObject truck,truck2;
    bool entered;
    float timer;
    public GameObject rcccanvas,normalcanvas,shooting,aftershooting;
    void Start () {
		
	}
	
	void Update () {
		if(entered == true)
        {
            timer += Time.deltaTime;
            if(timer > 2.0f)
            {
                truck.SetActive(false);
                truck2.SetActive(true);
                shooting.SetActive(false);
                aftershooting.SetActive(true);
                rcccanvas.SetActive(true);
                entered = false;
                timer = 0;
            }
        }

	}
    void OnTriggerEnter(Collider col)
    {
        if(col.gameObject.tag == "Lion")
        {
            normalcanvas.SetActive(false);
            entered = true;
            chetah.GetComponent<CharacterController>().radius = 0.19f;
        }
      
    }
}
