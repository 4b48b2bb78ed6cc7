using UnityEngine;


public class CollisionDetection : MonoBehaviour
{
    private MBike Motor;
    private oynamaEkranYonetim finishEkranYonetim; //*finish ise ekrandaki sonuclari tutmak icin*
    private GameObject genelOyunScript;
    private int layerMaskYolaat = 1 << 20; //yolaat layer indexi: 20
    private int layerMaskFinish = 1 << 21; //finish layer indexi: 21


    // Use this for initialization
    void Start()
    {
        Motor = GetComponentInParent<MBike>();
        genelOyunScript = GameObject.Find("genelOyunScript");
        finishEkranYonetim = genelOyunScript.GetComponent<oynamaEkranYonetim>();

    }

    // Update is called once per frame
    void Update()
    {

    }

    void OnTriggerEnter(Collider other)
    {
        // isFinish lives on the shared genelOyunScript object, so once it is set, no trigger here
        // does anything.
        if (finishEkranYonetim.isFinish)
        {
            return;
        }

        // True only for layer 20. A crashed bike touching yolaat skips the reset and cannot crash
        // there either, since the last branch excludes that layer.
        if (!Motor.crashed && (layerMaskYolaat == (layerMaskYolaat | (1 << other.gameObject.layer))))
        {
            Motor.restartBike = true;
            return;
        }
        else if ((layerMaskFinish == (layerMaskFinish | (1 << other.gameObject.layer))) && !Motor.ai) //ai in geldiginde etkilese bile panel acilmiyacak
        {
            finishEkranYonetim.isFinish = true;
            return;
        }
        else if ((layerMaskFinish == (layerMaskFinish | (1 << other.gameObject.layer))) && Motor.ai) //ai in geldiginde etkilese bile panel acilmiyacak
        {
            return;
        }
        else if (Motor.bikeSpeed > 15f && (layerMaskYolaat != (layerMaskYolaat | (1 << other.gameObject.layer))))
        {

            Motor.crashed = true;
        }
    }
}
