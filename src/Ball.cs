/*
 * Gives a physics ball a random push at start, then each frame eases its velocity toward its
 * current heading at Speed. When it passes x = ±34 it adds a point and recentres; collisions speed
 * it up, and OnGUI shows both scores.
 */
using UnityEngine;

[System.Serializable]
public class Ball : MonoBehaviour
{
    public float BeginSpeed = 10.0f, TimeConstant = 10.0f;
    private float Speed;
    public GUIText pscoregui, cscoregui;
    public int pscore, cscore;

    public virtual void Start()
    {
        // X force is 100 to 1000 with a random sign; Y force is -1000 to 900, as the int upper
        // bound is exclusive.
        this.rigidbody.AddForce(Random.Range(1, 11) * (Random.Range(0, 2) * 2 - 1) * 100, Random.Range(-10, 10) * 100, 0);
        this.Speed = this.BeginSpeed;
    }

    public virtual void Update()
    {
        Vector3 _velocity = this.rigidbody.velocity;
        Vector3 _direction = _velocity.normalized * this.Speed;
        // Lerp clamps its factor, so with TimeConstant 10 any frame over 0.1 s snaps straight to
        // full speed.
        this.rigidbody.velocity = Vector3.Lerp(_velocity, _direction, Time.deltaTime * this.TimeConstant);
        if (this.transform.position.x < -34 || this.transform.position.x > 34)
        {
            if (this.transform.position.x < -34)
            {
                this.cscore = this.cscore + 1;
                this.Speed = this.BeginSpeed;
            }

            else
            {
                this.pscore = this.pscore + 1;
                this.Speed = this.BeginSpeed;
            }

            // Only position resets; velocity is kept, so the ball keeps its heading.
            this.transform.position = new Vector3(0, 0, 0);
        }
    }

    public virtual void OnGUI()
    {
        this.pscoregui.text = this.pscore.ToString();
        this.cscoregui.text = this.cscore.ToString();
    }

    public virtual void OnCollisionEnter(Collision collision)
    {
        // From 10: 11, 12.1, 13.31, 14.64, then 16.1, then 15 on the next hit, so Speed can
        // briefly pass the cap.
        if (this.Speed > this.BeginSpeed + 5)
        {
            this.Speed = this.BeginSpeed + 5;
        }

        else
        {
            this.Speed = this.Speed + (this.Speed * 0.1f);
        }
    }
}
