/*
 * Simulates one flocking agent drawn as a small black triangle. On each frame, run scores
 * separation, alignment, cohesion, obstacle avoidance and a target pull against the whole flock
 * and adds them into acceleration. It then moves the boid, clamps it to the drawing area and draws
 * it. Most steering helpers use one pattern: build a desired velocity of length maxspeed, subtract
 * the current velocity and cap the result at maxforce. Acceleration is cleared at the end of every
 * update, so forces never carry over between frames.
 */
using System;
using System.Collections.Generic;
using System.Drawing;

namespace BajkaOkienkowa
{
    class Boid
    {
        public PVector location; //pozycja
        public PVector velocity; //predkosc
        public PVector acceleration; //przyspieszenie
        private float r; //rozmiar
        private float maxforce; // ile sily moze podzialac w jednym kroku
        private float maxspeed; // max predkosc
        public object tag; //obiekt doczepiny do boida
        private static Random rand = new Random();

        public Boid(float x, float y, object tag)
        {
            acceleration = new PVector(0, 0);

            // Each component is drawn from [-1, 1), so the starting speed is at most about 1.41,
            // well under maxspeed.
            velocity = new PVector(rand.NextDouble() * 2.0 - 1.0, rand.NextDouble() * 2.0 - 1.0);
            location = new PVector(x, y);
            r = 2.0f;
            maxspeed = 5f;
            maxforce = 0.08f;
            this.tag = tag;
        }

        /// <summary>
        /// Replaces the velocity with a unit vector from the current location toward the target,
        /// dropping the old speed.
        /// </summary>
        public void FaceTarget(PVector target)
        {
            velocity = PVector.sub(target, location);
            velocity.normalize();
        }

        /// <summary>
        /// The order matters: forces are summed first, update consumes and clears them, borders
        /// corrects the new position, and render draws the result. The boids list is the whole
        /// flock, this boid included.
        /// </summary>
        public void run(Graphics g, float width, float height, List<Boid> boids, List<Rectangle> obstacles, PVector target)
        {
            flock(boids, obstacles, target);
            update();
            borders(width, height);
            render(g);
        }

        private void applyForce(PVector force)
        {
            acceleration.add(force);
        }

        /// <summary>
        /// Avoidance runs twice: the 10-unit pass is doubled, added to the 27-unit pass, and the
        /// total is multiplied by 2.5, so close obstacles weigh 5 and farther ones 2.5. The target
        /// pull grows as the flock shrinks: with 4 boids times is 8 and the factor 17; with 12 or
        /// more, times is clamped to 0 and the factor is 1.
        /// </summary>
        private void flock(List<Boid> boids, List<Rectangle> obstacles, PVector target)
        {
            PVector sep = separate(boids);
            PVector ali = align(boids);
            PVector coh = cohesion(boids);
            PVector avo = avoid(obstacles, 10.0f);
            avo.mult(2);
            avo.add(avoid(obstacles, 27.0f));
            PVector fyt = flyToTarget(target);
            sep.mult(1.5f);
            ali.mult(1.5f);
            coh.mult(1f);
            avo.mult(2.5f);
            int times = 12 - boids.Count;
            if (times < 0)
                times = 0;
            fyt.mult(2 * times + 1);

            //dodawanie kazdej sily do przyspieszenia
            applyForce(sep);
            applyForce(ali);
            applyForce(coh);
            applyForce(avo);
            applyForce(fyt);
        }

        /// <summary>
        /// Velocity is capped at maxspeed before it moves the boid; multiplying by zero clears the
        /// acceleration so the next flock call starts from nothing.
        /// </summary>
        private void update()
        {
            velocity.add(acceleration);
            velocity.limit(maxspeed);

            location.add(velocity);

            acceleration.mult(0);
        }

        /// <summary>
        /// Example: a boid moving at (5, 0) that wants (0, 5) gets a raw steer of (-5, 5), which is
        /// then cut to length 0.08.
        /// </summary>
        private PVector seek(PVector target)
        {

            PVector desired = PVector.sub(target, location); // Zdf z wektorem do celu
            desired.normalize(); //normalizacja do predkosci max
            desired.mult(maxspeed);



            // skret
            PVector steer = PVector.sub(desired, velocity);
            //ograniczenie sily
            steer.limit(maxforce);

            return steer;
        }

        private void render(Graphics g)
        {
            // The triangle's tip sits at (0, -r), pointing along -y, so a quarter turn is added to
            // the heading to make the tip follow the direction of travel.
            float theta = velocity.heading2D() + (float)Math.PI / 2; // kierunek + obrot
            PointF[] vertices = new PointF[3];
            vertices[0] = new PointF(0, -r);
            vertices[1] = new PointF(-r * 2, r);
            vertices[2] = new PointF(r * 2, r);
            for (int i = 0; i < vertices.Length; i++)
            {
                float x = vertices[i].X;
                float y = vertices[i].Y;
                //obrot trojkata
                double radius = Math.Sqrt(x * x + y * y);
                // Each vertex is rotated in polar form by adding theta to its angle, then shifted
                // to the boid's location.
                double angle = Math.Atan2(y, x) + theta;
                x = (float)(radius * Math.Cos(angle));
                y = (float)(radius * Math.Sin(angle));
                //pozycja trojkata zgodna z pozycja boida
                x += location.x;
                y += location.y;
                
                vertices[i] = new PointF(x, y);
            }
            g.FillPolygon(Brushes.Black, vertices);
        }

        /// <summary>
        /// Keeps location within [-r, width + r] and [-r, height + r]. If either axis was clamped,
        /// the boid is turned toward the centre at length 16; the next update's limit cuts this
        /// back to maxspeed before the boid moves, so the 16 only feeds that frame's steering sums.
        /// </summary>
        private void borders(float width, float height)
        {
            bool xout = true, yout = true;
            //zatrzymanie na krawedzi ekranu
            if (location.x < -r) location.x = -r;
            else if (location.x > width + r) location.x = width + r;
            else xout = false;
            if (location.y < -r) location.y = -r;
            else if (location.y > height + r ) location.y = height + r;
            else yout = false;
            //zawrocenie w strone srodka ekranu
            if (xout || yout)
            {
                FaceTarget(new PVector(width / 2.0f, height / 2.0f));
                velocity.mult(16.0f);
            }
        }

        /// <summary>
        /// Neighbours closer than 25 push away with weight 1/d: one at distance 5 adds 0.2, one at
        /// 20 only 0.05. The check d &gt; 0 skips this boid itself and any boid on the exact same
        /// spot. With no neighbours the zero vector is returned unchanged.
        /// </summary>
        private PVector separate(List<Boid> boids)
        {
            float desiredseparation = 25.0f;
            var steer = new PVector(0, 0);
            int count = 0;
            //sprawdzenie kazdego nietrywialnego boida
            foreach (var other in boids)
            {
                float d = PVector.dist(location, other.location);
                if (d > 0 && d < desiredseparation)
                {
                    // uciekac przed we (each) other
                    var diff = PVector.sub(location, other.location);
                    diff.normalize();
                    diff.div(d);
                    steer.add(diff);
                    count++;
                }
            }
            //usrednienie sily ucieczki
            if (count > 0)
            {
                steer.div(count);
            }

            if (steer.mag() > 0)
            {
                steer.normalize();
                steer.mult(maxspeed);
                steer.sub(velocity);
                steer.limit(maxforce);
            }
            return steer;
        }

        /// <summary>
        /// Averages the velocities of neighbours within 50 units, rescales the average to maxspeed
        /// and steers toward it; no neighbours gives zero.
        /// </summary>
        private PVector align(List<Boid> boids)
        {
            float neighbordist = 50;
            var sum = new PVector(0, 0);
            int count = 0;
            //sprawdzenie kazdego nietrywialnego boida
            foreach (var other in boids)
            {
                float d = PVector.dist(location, other.location);
                if (d > 0 && d < neighbordist)
                {
                    //sumowanie predkosci sasiadow
                    sum.add(other.velocity);
                    count++;
                }
            }
            //wypelnienie wektora skretu
            if (count > 0)
            {
                sum.div(count);
                sum.normalize();
                sum.mult(maxspeed);
                PVector steer = PVector.sub(sum, velocity);
                steer.limit(maxforce);
                return steer;
            }
            else
            {
                return new PVector(0, 0);
            }
        }

        /// <summary>
        /// Seeks the mean position of neighbours within 50 units; no neighbours gives zero.
        /// </summary>
        private PVector cohesion(List<Boid> boids)
        {
            float neighbordist = 50;
            var sum = new PVector(0, 0);
            int count = 0;
            //sprawdzenie kazdego nietrywialnego boida
            foreach (var other in boids)
            {
                float d = PVector.dist(location, other.location);
                if (d > 0 && d < neighbordist)
                {
                    //dodanie pozycji sasiada
                    sum.add(other.location);
                    count++;
                }
            }
            //znalezienie srodka masy i wypelnienie wektora by dostac sie doh
            if (count > 0)
            {
                sum.div(count);
                return seek(sum);
            }
            else
            {
                return new PVector(0, 0);
            }
        }

        /// <summary>
        /// Works like separate against rectangles: PVector.dist returns a distance in Item1 and the
        /// point to push away from in Item2; a distance of 0 is skipped.
        /// </summary>
        private PVector avoid(List<Rectangle> obstacles, float desiredseparation)
        {
            var steer = new PVector(0, 0);
            int count = 0;
            //liczenie odleglosci do prostokata
            foreach (var rect in obstacles)
            {
                var o = PVector.dist(location, rect);
                float d = o.Item1;
                
                if (d > 0 && d < desiredseparation)
                {
                    //odpychanie od przeszkody
                    var diff = PVector.sub(location, o.Item2);
                    diff.normalize();
                    diff.div(d);
                    steer.add(diff);
                    count++;
                }
            }
            //usrednienie odleglosci
            if (count > 0)
            {
                steer.div(count);
            }

            if (steer.mag() > 0)
            {
                steer.normalize();
                steer.mult(maxspeed);
                steer.sub(velocity);
                steer.limit(maxforce);
            }
            return steer;
        }

        private PVector flyToTarget(PVector target)
        {
            //taka spowlniona wersja cohesion
            PVector steer = PVector.sub(target, location);
            if (steer.mag() > 0)
            {
                // Capping at length 1 leaves nearer offsets untouched, so desired speed drops
                // close to the target: at 0.5 away it is 2.5 instead of 5.
                steer.limit(1);
                steer.mult(maxspeed);
                steer.sub(velocity);
                steer.limit(maxforce);
            }
            return steer;

        }
    }
}
