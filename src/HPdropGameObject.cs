/*
 * Pickup that, once the player's trigger touches it, flies toward the player while spinning, then
 * half a second later hides itself and gives the player 1 HP.
 */
using UnityEngine;

public class HPdropGameObject : MonoBehaviour
{
    public float speed = 15f;

    public float rotespeed;

    public Transform target;
    public bool zz;

    // Start is called before the first frame update
    void Start()
    {
        zz = false;
        // The target is read once at Start, so the pickup homes on the player object present then.
        target = PlayerManger.instance.player.transform;
    }

    // Update is called once per frame
    void Update()
    {
        if (zz)
        {
            Vector3 dir = (target.position - transform.position).normalized;

            transform.position += dir * speed * Time.deltaTime;
            transform.Rotate(Vector3.forward * rotespeed * Time.deltaTime);
        }

        
    }

    private void OnTriggerEnter2D(Collider2D collision)
    {
        if("Player".Equals(collision.tag))
        {

            zz = true;
            // Invoke finds dd by name, so renaming that method breaks the delayed pickup.
            Invoke("dd",0.5f);
        }
    }


    public void dd()
    {

        gameObject.SetActive(false);
        PlayerManger.instance.addHP(1f);
    }

}
